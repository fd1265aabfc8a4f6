/*
 * Wraps a native style object in a managed class. Each accessor passes the stored native pointer
 * to an entry in TD_DbCoreIntegrated_GlobalsPINVOKE, turns enums into ints and objects into
 * handles, and wraps any returned pointer. It then throws whatever error the native side left
 * pending. Virtual members use reflection to check whether a managed subclass overrides them, and
 * choose between the plain native entry and its SwigExplicit variant. In the other direction,
 * SwigDirectorConnect gives native code one delegate per overridden virtual, and each
 * SwigDirectorMethod callback converts raw pointers, calls the managed member and converts the
 * result or error back. Index n ties swigMethodTypesN, SwigDelegateOdDbMLeaderStyle_N,
 * swigDelegateN and the matching callback together.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

/// <summary>
/// OdDbMLeaderStyle
/// </summary>
public class OdDbMLeaderStyle : OdDbObject {
  /// <summary>
  /// Native pointer as seen through this class, held in a HandleRef so the managed wrapper stays
  /// reachable while a native call that received it is still running. Dispose replaces it with a
  /// zero handle, and getCPtr hands that zero handle out from then on.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The fields swigDelegate0 to swigDelegate67, 68 in all, hold the callbacks that
  /// SwigDirectorConnect gives to native code. Keeping them in instance fields keeps each delegate
  /// alive as long as this wrapper. A delegate referenced only by a native function pointer could
  /// be collected while native code can still call it. A field stays null when the runtime type
  /// does not override the virtual for that slot.
  /// </summary>
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_0 swigDelegate0;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_1 swigDelegate1;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_2 swigDelegate2;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_3 swigDelegate3;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_4 swigDelegate4;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_5 swigDelegate5;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_6 swigDelegate6;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_7 swigDelegate7;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_8 swigDelegate8;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_9 swigDelegate9;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_10 swigDelegate10;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_11 swigDelegate11;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_12 swigDelegate12;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_13 swigDelegate13;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_14 swigDelegate14;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_15 swigDelegate15;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_16 swigDelegate16;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_17 swigDelegate17;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_18 swigDelegate18;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_19 swigDelegate19;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_20 swigDelegate20;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_21 swigDelegate21;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_22 swigDelegate22;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_23 swigDelegate23;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_24 swigDelegate24;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_25 swigDelegate25;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_26 swigDelegate26;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_27 swigDelegate27;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_28 swigDelegate28;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_29 swigDelegate29;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_30 swigDelegate30;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_31 swigDelegate31;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_32 swigDelegate32;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_33 swigDelegate33;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_34 swigDelegate34;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_35 swigDelegate35;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_36 swigDelegate36;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_37 swigDelegate37;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_38 swigDelegate38;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_39 swigDelegate39;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_40 swigDelegate40;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_41 swigDelegate41;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_42 swigDelegate42;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_43 swigDelegate43;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_44 swigDelegate44;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_45 swigDelegate45;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_46 swigDelegate46;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_47 swigDelegate47;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_48 swigDelegate48;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_49 swigDelegate49;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_50 swigDelegate50;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_51 swigDelegate51;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_52 swigDelegate52;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_53 swigDelegate53;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_54 swigDelegate54;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_55 swigDelegate55;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_56 swigDelegate56;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_57 swigDelegate57;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_58 swigDelegate58;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_59 swigDelegate59;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_60 swigDelegate60;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_61 swigDelegate61;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_62 swigDelegate62;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_63 swigDelegate63;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_64 swigDelegate64;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_65 swigDelegate65;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_66 swigDelegate66;
  private OdDbMLeaderStyle.SwigDelegateOdDbMLeaderStyle_67 swigDelegate67;
  private object locker= new object();

  #nullable enable
  /// <summary>
  /// Wraps an existing native pointer and takes ownership only when cMemoryOwn is true. The base
  /// class receives the pointer after it passes through OdDbMLeaderStyle_SWIGUpcast, while swigCPtr
  /// keeps cPtr as given. Each level of the hierarchy therefore passes its own native calls the
  /// address meant for its own type. The attribute only hides the constructor from editor
  /// completion; it remains callable.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbMLeaderStyle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  #nullable disable

  /// <summary>
  /// Turns a wrapper into the handle that the interop entries take. A null argument gives a zero
  /// handle instead of an exception, so a null object reaches native code as a null pointer. A
  /// disposed wrapper also gives a zero handle, because Dispose has already cleared swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbMLeaderStyle obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The whole sequence, base.Dispose included, runs under
  /// lock(this), so two threads disposing the same wrapper cannot both reach
  /// delete_OdDbMLeaderStyle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed. A wrapper that does not own its
      // native object skips the delete but still drops its handle below.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) { if (swigCMemOwn) {
        // swigCMemOwn is not declared in this class, so it is inherited. It is cleared before the
        // delete, so a repeated Dispose, and the base class reading the same flag afterwards, both
        // see it false.
        swigCMemOwn = false;
        TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbMLeaderStyle(swigCPtr);
      }
      // Clearing the handle makes later getCPtr calls return a zero handle. It also makes a
      // repeated Dispose skip straight to base.Dispose.
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
    // Runs on every call, whether or not anything was deleted above, and still inside the lock.
    base.Dispose(disposing);
  }
  }

  /// <summary>
  /// Static downcast that hides the inherited cast. The argument's native pointer goes through
  /// OdDbMLeaderStyle_cast, and the result is wrapped by Helpers.GetRXObject with both flags true,
  /// the same flags createObject uses. An error raised by the native cast surfaces through the
  /// pending check on the next line.
  /// </summary>
  public static new OdDbMLeaderStyle cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbMLeaderStyle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbMLeaderStyle>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Errors from the native call are parked in SWIGPendingException instead of being thrown
    // through the interop boundary. Checking Pending right after the call and throwing Retrieve()
    // turns them into a managed exception before ret is returned. Every wrapper in this class ends
    // with this check.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of the type itself, so it needs no instance. It passes the flags
  /// false, true to GetRXObject, unlike the true, true used by cast. isA, by contrast, asks a live
  /// object for its runtime class.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class descriptor of this object, and honours managed overrides through the
  /// test on the next line.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // For a plain OdDbMLeaderStyle, isA is declared by this class, so the test is false and
    // OdDbMLeaderStyle_isA is called. When a subclass overrides isA and calls base.isA(), the test
    // is true and the SwigExplicit entry is called. That entry targets this class's native
    // implementation instead of dispatching back to the managed override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_isASwigExplicitOdDbMLeaderStyle(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension by class descriptor. protocolClass crosses as its handle. The
  /// override test uses swigMethodTypes0, so only an override with exactly one OdRxClass parameter
  /// switches to the explicit entry.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_queryXSwigExplicitOdDbMLeaderStyle(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual and has no override test, so it always calls the plain native entry. pDb crosses
  /// through OdDbDatabase.getCPtr.
  /// </summary>
  public void setDatabaseDefaults(OdDbDatabase pDb) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setDatabaseDefaults(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getName, setName, description, setDescription, bitFlags and setBitFlags all follow the isA
  /// pattern. Each is keyed to its own types array, 60 to 65, and SwigDirectorConnect tests these
  /// same arrays for these members.
  /// </summary>
  public virtual string getName() {
    // For a subclass that declares getName(), GetMethod("getName", empty types) finds the subclass
    // method, whose declaring type derives from this class, so the explicit entry is chosen. This
    // reflection lookup runs on every call.
    string ret = (SwigDerivedClassHasMethod("getName", swigMethodTypes60) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_getNameSwigExplicitOdDbMLeaderStyle(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_getName(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override test matches only setName(string) through swigMethodTypes61. An override with
  /// another parameter type does not switch this call to the explicit entry.
  /// </summary>
  public virtual void setName(string name) {
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes61)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setNameSwigExplicitOdDbMLeaderStyle(swigCPtr, name); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setName(swigCPtr, name);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch as getName, keyed to swigMethodTypes62. The string returned by either entry is
  /// passed through unchanged.
  /// </summary>
  public virtual string description() {
    string ret = (SwigDerivedClassHasMethod("description", swigMethodTypes62) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_descriptionSwigExplicitOdDbMLeaderStyle(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_description(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed to swigMethodTypes63, the single-string signature. The description text is passed
  /// through without any check here, including an empty string or null.
  /// </summary>
  public virtual void setDescription(string description) {
    if (SwigDerivedClassHasMethod("setDescription", swigMethodTypes63)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setDescriptionSwigExplicitOdDbMLeaderStyle(swigCPtr, description); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setDescription(swigCPtr, description);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the flag word as a uint. No bit is interpreted or masked in this wrapper.
  /// </summary>
  public virtual uint bitFlags() {
    uint ret = (SwigDerivedClassHasMethod("bitFlags", swigMethodTypes64) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_bitFlagsSwigExplicitOdDbMLeaderStyle(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_bitFlags(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed without masking. To change one bit and keep the others, combine with
  /// bitFlags() first; for example, current value 4 with bit 0 wanted gives 4 | 1 = 5.
  /// </summary>
  public virtual void setBitFlags(uint flags) {
    if (SwigDerivedClassHasMethod("setBitFlags", swigMethodTypes65)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setBitFlagsSwigExplicitOdDbMLeaderStyle(swigCPtr, flags); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setBitFlags(swigCPtr, flags);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Enum setters like this cast the value to int for the interop call. The cast does not check
  /// that the value is a named member, so (OdDbMLeaderStyle_ContentType)99 also reaches native code
  /// as 99.
  /// </summary>
  public void setContentType(OdDbMLeaderStyle_ContentType contentType) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setContentType(swigCPtr, (int)contentType);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMLeaderStyle_ContentType contentType() {
    // The int from native code is cast back to the enum without validation. A number with no named
    // member becomes an unnamed enum value instead of an exception, so a switch on the result
    // needs a default branch.
    OdDbMLeaderStyle_ContentType ret = (OdDbMLeaderStyle_ContentType)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_contentType(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses OdDbMLeaderStyle_DrawMLeaderOrderType, a different enum from the DrawLeaderOrderType used
  /// by the pair below. The two convert to each other only through an explicit cast.
  /// </summary>
  public void setDrawMLeaderOrderType(OdDbMLeaderStyle_DrawMLeaderOrderType drawMLeaderOrderType) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setDrawMLeaderOrderType(swigCPtr, (int)drawMLeaderOrderType);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same unchecked int-to-enum conversion as contentType().
  /// </summary>
  public OdDbMLeaderStyle_DrawMLeaderOrderType drawMLeaderOrderType() {
    OdDbMLeaderStyle_DrawMLeaderOrderType ret = (OdDbMLeaderStyle_DrawMLeaderOrderType)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_drawMLeaderOrderType(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native entry from setDrawMLeaderOrderType, with its own enum. Setting one of them
  /// does not go through the other's wrapper.
  /// </summary>
  public void setDrawLeaderOrderType(OdDbMLeaderStyle_DrawLeaderOrderType drawLeaderOrderType) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setDrawLeaderOrderType(swigCPtr, (int)drawLeaderOrderType);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMLeaderStyle_DrawLeaderOrderType drawLeaderOrderType() {
    OdDbMLeaderStyle_DrawLeaderOrderType ret = (OdDbMLeaderStyle_DrawLeaderOrderType)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_drawLeaderOrderType(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int is passed unchanged. Nothing here rejects zero or negative counts, so -1 reaches
  /// native code as -1.
  /// </summary>
  public void setMaxLeaderSegmentsPoints(int maxLeaderSegmentsPoints) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setMaxLeaderSegmentsPoints(swigCPtr, maxLeaderSegmentsPoints);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored count as a plain int, with no conversion.
  /// </summary>
  public int maxLeaderSegmentsPoints() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_maxLeaderSegmentsPoints(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The first and second constraints share OdDbMLeaderStyle_SegmentAngleType but are set through
  /// separate native entries. Each getter below reads its own entry.
  /// </summary>
  public void setFirstSegmentAngleConstraint(OdDbMLeaderStyle_SegmentAngleType angle) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setFirstSegmentAngleConstraint(swigCPtr, (int)angle);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMLeaderStyle_SegmentAngleType firstSegmentAngleConstraint() {
    OdDbMLeaderStyle_SegmentAngleType ret = (OdDbMLeaderStyle_SegmentAngleType)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_firstSegmentAngleConstraint(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of setFirstSegmentAngleConstraint for the second segment, with the same unchecked
  /// int cast.
  /// </summary>
  public void setSecondSegmentAngleConstraint(OdDbMLeaderStyle_SegmentAngleType angle) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setSecondSegmentAngleConstraint(swigCPtr, (int)angle);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMLeaderStyle_SegmentAngleType secondSegmentAngleConstraint() {
    OdDbMLeaderStyle_SegmentAngleType ret = (OdDbMLeaderStyle_SegmentAngleType)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_secondSegmentAngleConstraint(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Despite the similar name, this takes the OdDbMLeaderStyle_LeaderType enum, while
  /// setLeaderLineTypeId below takes an object id. The two go to different native entries.
  /// </summary>
  public void setLeaderLineType(OdDbMLeaderStyle_LeaderType leaderLineType) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setLeaderLineType(swigCPtr, (int)leaderLineType);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMLeaderStyle_LeaderType leaderLineType() {
    OdDbMLeaderStyle_LeaderType ret = (OdDbMLeaderStyle_LeaderType)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_leaderLineType(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The colour crosses as its native handle through OdCmColor.getCPtr. A null colour reaches
  /// native code as a zero pointer.
  /// </summary>
  public void setLeaderLineColor(OdCmColor leaderLineColor) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setLeaderLineColor(swigCPtr, OdCmColor.getCPtr(leaderLineColor));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdCmColor leaderLineColor() {
    // Each call builds a new OdCmColor wrapper around the returned pointer, with true as the
    // second constructor argument. Two calls give two distinct managed objects, so reference
    // equality between them is false.
    OdCmColor ret = new OdCmColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_leaderLineColor(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id crosses by handle. There is no string overload for this one, unlike setArrowSymbolId
  /// and setBlockId.
  /// </summary>
  public void setLeaderLineTypeId(OdDbObjectId leaderLineTypeId) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setLeaderLineTypeId(swigCPtr, OdDbObjectId.getCPtr(leaderLineTypeId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId leaderLineTypeId() {
    // Wraps the returned id pointer in a new OdDbObjectId with true as the second argument.
    // textStyleId, arrowSymbolId and blockId follow the same pattern.
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_leaderLineTypeId(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// LineWeight is cast to int for the call, and leaderLineWeight casts it back without validation.
  /// </summary>
  public void setLeaderLineWeight(QUALENIX.Kernel.TD_RootIntegrated.LineWeight leaderLineWeight) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setLeaderLineWeight(swigCPtr, (int)leaderLineWeight);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.LineWeight leaderLineWeight() {
    QUALENIX.Kernel.TD_RootIntegrated.LineWeight ret = (QUALENIX.Kernel.TD_RootIntegrated.LineWeight)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_leaderLineWeight(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The landing flag and landingGap are set through independent calls, and this wrapper imposes no
  /// order between them.
  /// </summary>
  public void setEnableLanding(bool enableLanding) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setEnableLanding(swigCPtr, enableLanding);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool enableLanding() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_enableLanding(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The gap is passed as a double with no range check, so 0.0, negative values and NaN all reach
  /// native code as given.
  /// </summary>
  public void setLandingGap(double landingGap) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setLandingGap(swigCPtr, landingGap);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double landingGap() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_landingGap(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enabling the dogleg and setting its length are separate calls. Neither wrapper touches the
  /// other's value.
  /// </summary>
  public void setEnableDogleg(bool enableDogleg) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setEnableDogleg(swigCPtr, enableDogleg);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool enableDogleg() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_enableDogleg(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A length of 0.0 or a negative value is passed through unchanged. Only a pending native
  /// exception stops the caller.
  /// </summary>
  public void setDoglegLength(double doglegLength) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setDoglegLength(swigCPtr, doglegLength);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double doglegLength() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_doglegLength(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string overload goes to the __SWIG_0 entry and the object-id overload to __SWIG_1. Both
  /// parameters are reference types, so a call with a bare null literal is ambiguous and does not
  /// compile; cast null to string or OdDbObjectId to pick one.
  /// </summary>
  public void setArrowSymbolId(string name) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setArrowSymbolId__SWIG_0(swigCPtr, name);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Id form of the setter. There is no string getter, so a symbol set by name above is read back
  /// only as an id through arrowSymbolId().
  /// </summary>
  public void setArrowSymbolId(OdDbObjectId arrowSymbolId) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setArrowSymbolId__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(arrowSymbolId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId arrowSymbolId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_arrowSymbolId(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The size is a double passed as given. This wrapper neither scales nor validates it.
  /// </summary>
  public void setArrowSize(double arrowSize) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setArrowSize(swigCPtr, arrowSize);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double arrowSize() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_arrowSize(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The text object crosses by handle through OdDbMText.getCPtr. Null becomes a zero pointer.
  /// </summary>
  public void setDefaultMText(OdDbMText defaultMText) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setDefaultMText(swigCPtr, OdDbMText.getCPtr(defaultMText));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMText defaultMText() {
    // Wraps the result through GetRXObject with flags true, true, as cast and createObject do,
    // instead of calling new as the colour and id getters do.
    OdDbMText ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbMText>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_defaultMText(swigCPtr), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Text style is given by object id, passed by handle.
  /// </summary>
  public void setTextStyleId(OdDbObjectId textStyleId) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setTextStyleId(swigCPtr, OdDbObjectId.getCPtr(textStyleId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId textStyleId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_textStyleId(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both the attachment type and the leader direction are cast to int and passed together. The
  /// getter below also takes a direction, so a value is read back with the direction it was written
  /// with.
  /// </summary>
  public void setTextAttachmentType(OdDbMLeaderStyle_TextAttachmentType textAttachmentType, OdDbMLeaderStyle_LeaderDirectionType leaderDirection) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setTextAttachmentType(swigCPtr, (int)textAttachmentType, (int)leaderDirection);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The direction argument is required to read a value. The returned int is cast to
  /// OdDbMLeaderStyle_TextAttachmentType without validation.
  /// </summary>
  public OdDbMLeaderStyle_TextAttachmentType textAttachmentType(OdDbMLeaderStyle_LeaderDirectionType leaderDirection) {
    OdDbMLeaderStyle_TextAttachmentType ret = (OdDbMLeaderStyle_TextAttachmentType)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_textAttachmentType(swigCPtr, (int)leaderDirection);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same unchecked enum round trip as the other enum properties.
  /// </summary>
  public void setTextAngleType(OdDbMLeaderStyle_TextAngleType textAngleType) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setTextAngleType(swigCPtr, (int)textAngleType);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMLeaderStyle_TextAngleType textAngleType() {
    OdDbMLeaderStyle_TextAngleType ret = (OdDbMLeaderStyle_TextAngleType)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_textAngleType(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Alignment is a separate enum from the angle type above, with its own native entries.
  /// </summary>
  public void setTextAlignmentType(OdDbMLeaderStyle_TextAlignmentType textAlignmentType) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setTextAlignmentType(swigCPtr, (int)textAlignmentType);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMLeaderStyle_TextAlignmentType textAlignmentType() {
    OdDbMLeaderStyle_TextAlignmentType ret = (OdDbMLeaderStyle_TextAlignmentType)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_textAlignmentType(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boolean option passed straight through. It is independent of textAlignmentType as far as this
  /// wrapper is concerned.
  /// </summary>
  public void setTextAlignAlwaysLeft(bool bAlwaysLeft) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setTextAlignAlwaysLeft(swigCPtr, bAlwaysLeft);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool textAlignAlwaysLeft() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_textAlignAlwaysLeft(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Text colour crosses by handle, in the same way as leaderLineColor.
  /// </summary>
  public void setTextColor(OdCmColor textColor) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setTextColor(swigCPtr, OdCmColor.getCPtr(textColor));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdCmColor textColor() {
    // A new OdCmColor wrapper on every call, as with leaderLineColor().
    OdCmColor ret = new OdCmColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_textColor(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Height is passed as a double. For example, 2.5 arrives as 2.5, and zero or negative values are
  /// not filtered here.
  /// </summary>
  public void setTextHeight(double textHeight) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setTextHeight(swigCPtr, textHeight);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double textHeight() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_textHeight(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Frame flag passed as a bool, with no dependency on any other setter in this class.
  /// </summary>
  public void setEnableFrameText(bool enableFrameText) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setEnableFrameText(swigCPtr, enableFrameText);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool enableFrameText() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_enableFrameText(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Spacing passed as a double with no range check.
  /// </summary>
  public void setAlignSpace(double alignSpace) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setAlignSpace(swigCPtr, alignSpace);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double alignSpace() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_alignSpace(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-overload shape as setArrowSymbolId: the string form goes to __SWIG_0 and the id form
  /// to __SWIG_1, null needs a cast, and only an id getter exists.
  /// </summary>
  public void setBlockId(string name) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setBlockId__SWIG_0(swigCPtr, name);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Id form, passed by handle through OdDbObjectId.getCPtr.
  /// </summary>
  public void setBlockId(OdDbObjectId blockId) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setBlockId__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(blockId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId blockId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_blockId(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Block colour crosses by handle, like the other colour setters.
  /// </summary>
  public void setBlockColor(OdCmColor blockColor) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setBlockColor(swigCPtr, OdCmColor.getCPtr(blockColor));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdCmColor blockColor() {
    OdCmColor ret = new OdCmColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_blockColor(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scale object crosses by handle through OdGeScale3d.getCPtr.
  /// </summary>
  public void setBlockScale(QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d scale) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setBlockScale(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d.getCPtr(scale));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d blockScale() {
    // Builds a new OdGeScale3d wrapper around the returned pointer, with true as the second
    // argument, on every call.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_blockScale(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag and the block scale value are set through separate calls; setBlockScale does not
  /// change this flag in this wrapper.
  /// </summary>
  public void setEnableBlockScale(bool enableBlockScale) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setEnableBlockScale(swigCPtr, enableBlockScale);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool enableBlockScale() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_enableBlockScale(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rotation is a double passed as is. No unit conversion or normalisation happens here, so 7.0
  /// and 7.0 minus a full turn are different inputs.
  /// </summary>
  public void setBlockRotation(double rotation) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setBlockRotation(swigCPtr, rotation);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double blockRotation() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_blockRotation(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rotation flag and rotation value are independent calls in this wrapper.
  /// </summary>
  public void setEnableBlockRotation(bool enableBlockRotation) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setEnableBlockRotation(swigCPtr, enableBlockRotation);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool enableBlockRotation() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_enableBlockRotation(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Connection type is cast to int with no check that it is a named member.
  /// </summary>
  public void setBlockConnectionType(OdDbMLeaderStyle_BlockConnectionType blockConnectionType) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setBlockConnectionType(swigCPtr, (int)blockConnectionType);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMLeaderStyle_BlockConnectionType blockConnectionType() {
    OdDbMLeaderStyle_BlockConnectionType ret = (OdDbMLeaderStyle_BlockConnectionType)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_blockConnectionType(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the getter is virtual and override-tested, with swigMethodTypes66. setScale always uses
  /// the plain entry, so a subclass override of scale() does not change what setScale passes on.
  /// </summary>
  public void setScale(double scale) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setScale(swigCPtr, scale);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double scale() {
    // Same dispatch as isA. An override of scale() that calls base.scale() reaches the explicit
    // entry and so reads the native value.
    double ret = (SwigDerivedClassHasMethod("scale", swigMethodTypes66) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_scaleSwigExplicitOdDbMLeaderStyle(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_scale(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only flag with no setter in this class. It returns what the native entry reports.
  /// </summary>
  public bool overwritePropChanged() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_overwritePropChanged(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the database and the style name, and wraps the returned id in a new OdDbObjectId. If
  /// the native call leaves an error pending, the pending check throws and no id is returned.
  /// </summary>
  public OdDbObjectId postMLeaderStyleToDb(OdDbDatabase pDb, string styleName) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_postMLeaderStyleToDb(swigCPtr, OdDbDatabase.getCPtr(pDb), styleName), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual, while annotative() below is. A subclass can change what annotative() reports
  /// without affecting this setter.
  /// </summary>
  public void setAnnotative(bool isAnnotative) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setAnnotative(swigCPtr, isAnnotative);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool annotative() {
    // Override test keyed to swigMethodTypes67, with the explicit entry used when a subclass
    // declares annotative().
    bool ret = (SwigDerivedClassHasMethod("annotative", swigMethodTypes67) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_annotativeSwigExplicitOdDbMLeaderStyle(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_annotative(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Break size passed as a double with no validation.
  /// </summary>
  public void setBreakSize(double size) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setBreakSize(swigCPtr, size);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double breakSize() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_breakSize(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Direction is cast to int. This is a whole-style setting, unlike setTextAttachmentType, which
  /// takes a direction argument.
  /// </summary>
  public void setTextAttachmentDirection(OdDbMLeaderStyle_TextAttachmentDirection direction) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setTextAttachmentDirection(swigCPtr, (int)direction);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMLeaderStyle_TextAttachmentDirection textAttachmentDirection() {
    OdDbMLeaderStyle_TextAttachmentDirection ret = (OdDbMLeaderStyle_TextAttachmentDirection)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_textAttachmentDirection(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boolean option passed straight through.
  /// </summary>
  public void setExtendLeaderToText(bool bSet) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_setExtendLeaderToText(swigCPtr, bSet);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool extendLeaderToText() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_extendLeaderToText(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reading from a dwg filer returns the native status as an int, which is cast to OdResult. A
  /// failure status comes back as a value, and only a pending native error throws, so callers must
  /// check both.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_dwgInFieldsSwigExplicitOdDbMLeaderStyle(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Writing has no status value, so failures can surface only as a pending native error thrown
  /// below.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_dwgOutFieldsSwigExplicitOdDbMLeaderStyle(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dxf counterpart of dwgInFields, with the same status-or-exception split. Its override test is
  /// keyed to swigMethodTypes23.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_dxfInFieldsSwigExplicitOdDbMLeaderStyle(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// dxf counterpart of dwgOutFields, keyed to swigMethodTypes24.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_dxfOutFieldsSwigExplicitOdDbMLeaderStyle(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Override test keyed to swigMethodTypes12, the parameterless signature. A subclass override
  /// that calls base.subClose() reaches the explicit entry.
  /// </summary>
  public override void subClose() {
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_subCloseSwigExplicitOdDbMLeaderStyle(swigCPtr); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_subClose(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is a raw pointer passed through untouched. The caller supplies that memory, and nothing
  /// here allocates, checks or pins it. The int result is cast to OdResult.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult SubGetClassID(IntPtr pClsid) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_SubGetClassID(swigCPtr, pClsid);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Static and protected. It reads a class name for any raw pointer without building a wrapper, so
  /// no managed type for that pointer is needed first.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory. The native entry creates the object, and GetRXObject wraps it with flags true,
  /// true.
  /// </summary>
  public static OdDbMLeaderStyle createObject() {
    OdDbMLeaderStyle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbMLeaderStyle>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table for native code. For each of the 68 slots, it tests whether the
  /// runtime type overrides the member with exactly that signature, and only then creates a
  /// delegate that points at the matching SwigDirectorMethod. All 68 fields, null or not, are then
  /// passed by position to OdDbMLeaderStyle_director_connect.
  /// </summary>
  private void SwigDirectorConnect() {
    // For example, a subclass that overrides only getName passes the check for slot 60 alone.
    // swigDelegate60 is set and the other 67 arguments stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbMLeaderStyle_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbMLeaderStyle_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbMLeaderStyle_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbMLeaderStyle_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbMLeaderStyle_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbMLeaderStyle_5(SwigDirectorMethodid);
    // Slots 6 and 7 cover setGsNode and gsNode separately. Overriding one fills only its own slot.
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbMLeaderStyle_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbMLeaderStyle_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbMLeaderStyle_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbMLeaderStyle_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbMLeaderStyle_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbMLeaderStyle_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbMLeaderStyle_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbMLeaderStyle_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbMLeaderStyle_14(SwigDirectorMethodsubHandOverTo);
    // Slots 15, 16 and 17 all test the name subSwapIdWith. Only their types arrays, (id, bool,
    // bool), (id, bool) and (id), tell the overloads apart, so overriding one overload fills one
    // slot.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbMLeaderStyle_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbMLeaderStyle_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbMLeaderStyle_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbMLeaderStyle_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbMLeaderStyle_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbMLeaderStyle_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbMLeaderStyle_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbMLeaderStyle_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbMLeaderStyle_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbMLeaderStyle_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbMLeaderStyle_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbMLeaderStyle_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbMLeaderStyle_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbMLeaderStyle_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbMLeaderStyle_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbMLeaderStyle_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbMLeaderStyle_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbMLeaderStyle_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbMLeaderStyle_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbMLeaderStyle_34(SwigDirectorMethodxmitPropagateModify);
    // Slot 35 matches only an appendToOwner whose third parameter is ref OdDbIdMapping, because
    // swigMethodTypes35 uses a by-ref type there.
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbMLeaderStyle_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbMLeaderStyle_36(SwigDirectorMethodcopied);
    // Slots 37 and 38 separate the two erased overloads by their types: (OdDbObject, bool) and
    // (OdDbObject).
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbMLeaderStyle_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbMLeaderStyle_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbMLeaderStyle_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbMLeaderStyle_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbMLeaderStyle_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbMLeaderStyle_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbMLeaderStyle_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbMLeaderStyle_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbMLeaderStyle_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbMLeaderStyle_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbMLeaderStyle_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbMLeaderStyle_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbMLeaderStyle_49(SwigDirectorMethodcopyMeFrom);
    // Slots 50 and 51 separate the getObjectSaveVersion overloads. Slot 50 matches only the form
    // with an out MaintReleaseVer.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbMLeaderStyle_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbMLeaderStyle_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // Slots 52 and 53 separate the decomposeForSave overloads, the second one having a leading
    // OdDb_SaveType.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbMLeaderStyle_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbMLeaderStyle_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbMLeaderStyle_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbMLeaderStyle_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbMLeaderStyle_56(SwigDirectorMethodsetField);
    // Slots 57 and 58 separate removeField by id from removeField by name.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbMLeaderStyle_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbMLeaderStyle_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbMLeaderStyle_59(SwigDirectorMethodsaveAsClass);
    // Slots 60 to 67 are the members this class declares as virtual itself. The wrapper methods
    // above run the same tests with the same arrays.
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbMLeaderStyle_60(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbMLeaderStyle_61(SwigDirectorMethodsetName);
    if (SwigDerivedClassHasMethod("description", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbMLeaderStyle_62(SwigDirectorMethoddescription);
    if (SwigDerivedClassHasMethod("setDescription", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbMLeaderStyle_63(SwigDirectorMethodsetDescription);
    if (SwigDerivedClassHasMethod("bitFlags", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbMLeaderStyle_64(SwigDirectorMethodbitFlags);
    if (SwigDerivedClassHasMethod("setBitFlags", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbMLeaderStyle_65(SwigDirectorMethodsetBitFlags);
    if (SwigDerivedClassHasMethod("scale", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbMLeaderStyle_66(SwigDirectorMethodscale);
    if (SwigDerivedClassHasMethod("annotative", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbMLeaderStyle_67(SwigDirectorMethodannotative);
    // The delegates go in index order, 0 to 67. The position in this list is the only link between
    // a delegate and the slot it fills, so any new slot needs the same index in the types array,
    // the delegate type, the field and this argument list.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderStyle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67);
  }

  /// <summary>
  /// The reflection check behind every override test. GetMethod searches public and non-public
  /// instance methods of the runtime type for exactly the given parameter types. The result counts
  /// as overridden only when the declaring type is a strict subclass of OdDbMLeaderStyle.
  /// IsSubclassOf is false for OdDbMLeaderStyle itself, so a plain instance always takes the
  /// non-explicit path.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // The name and types array must match a method that exists on the runtime type, because the
    // next line reads DeclaringType from the result.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // For an override, DeclaringType is the subclass that declares it. A member inherited
    // unchanged reports the class that declared it, such as OdDbMLeaderStyle for getName or a base
    // class for copyFrom, and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbMLeaderStyle));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed side of queryX. It wraps protocolClass with GetRXObject flags false, false,
  /// calls the managed queryX (possibly overridden), and returns the raw pointer of the result.
  /// There is no try block here, so an exception from the override is not passed to throw_native_*.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Calls the virtual isA() and returns only the raw handle of the descriptor.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The pattern every void callback below follows: convert the raw arguments, call the managed
  /// member, and catch everything. OdEdEmptyInput, OdEdOtherInput and OdError go to
  /// throw_native_OdError. Any other exception is reduced to its ToString() text for
  /// throw_native_exception_string, so managed exceptions are handed to native code instead of
  /// being left to propagate into it.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// Returns the managed enum as its int value, with no exception conversion around the call.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Passes the managed bool back directly.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks that also need exception conversion put their body in a
  /// Func&lt;IntPtr&gt; and invoke it at once. Each catch reports the error to native code and then
  /// rethrows, which gives every path of the lambda an exit, as C# requires.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return
    
    new Func<IntPtr>(() => {
      try {
        // The id is reduced to its stub pointer through OdDbStub.getCPtr, and only the raw Handle
        // is returned.
        HandleRef ptrRef = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ptrRef.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e;
      }
      catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    })()
    ;
  }

  /// <summary>
  /// pNode is wrapped as an OdGsCache with flags false, false before the managed setGsNode receives
  /// it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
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
  /// Returns the raw handle of whatever gsNode() reports, with no exception conversion.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport draw object is wrapped for the managed call, and the uint flags come back
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the managed flags directly as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The owner id arrives as a raw pointer and is wrapped in a new OdDbObjectId for the managed
  /// setOwnerId.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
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
  /// Native code passes the open mode as an int. It is cast to OdDb_OpenMode without a range check,
  /// and the managed result is cast back to int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Calls the virtual subClose(). If a subclass override calls base.subClose(), the wrapper above
  /// takes the explicit entry and does not loop back here.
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
  /// The erasing flag is forwarded as is, and the managed status is returned as its int value.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// The replacement object is wrapped as OdDbObject before the managed subHandOverTo receives it.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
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
  /// One of three callbacks for the subSwapIdWith overloads. Each wraps otherId and forwards only
  /// the bool arguments its own overload takes.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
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
  /// Two-argument form, forwarding swapXdata only.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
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
  /// Id-only form, reached through slot 17.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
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
  /// A zero audit-info pointer becomes a null argument instead of a wrapper around address zero, so
  /// a managed override of audit must accept null.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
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
  /// Wraps the dxf filer and returns the managed status as an int, with no exception conversion.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Wraps the dxf filer for the managed dxfOut inside the usual try/catch.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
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
  /// Wraps the dwg filer for a managed dwgInFields override and returns its OdResult as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Void counterpart for writing, with the usual exception conversion.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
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
  /// dxf read callback, which returns the managed status as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// dxf write callback, which converts exceptions as the other void callbacks do.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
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
  /// Same conversion as dxfInFields, for the _R12 member.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Same conversion as dxfOutFields, for the _R12 member.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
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
  /// Returns the managed result as its int value.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName arrives as a null-terminated UTF-16 string because of the LPWStr marshalling. The
  /// resbuf from the managed xData goes back as its raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// The resbuf chain is wrapped with flags false, false for the managed setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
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
  /// Both the undo filer and the class descriptor are wrapped before the managed applyPartialUndo
  /// receives them.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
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
  /// The reactor's id is wrapped in a new OdDbObjectId for the managed addPersistentReactor.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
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
  /// Mirror of the add callback, forwarding the id to removePersistentReactor.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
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
  /// The sub-object is wrapped as OdDbObject for the managed recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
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
  /// Takes no arguments; only the exception conversion surrounds the call.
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
  /// The only callback with an in/out object argument. director_UnpackData splits idMap into the
  /// pointer currently in use, swigOwnedPtr, and a target for updates, swigUpdatedPtr. The pointer
  /// in use is wrapped as curMap and passed by ref, so the managed appendToOwner may replace it.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr swigOwnedPtr;
    IntPtr swigUpdatedPtr;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swigOwnedPtr, out swigUpdatedPtr);
    // curMap is wrapped with flags false, true, a different pair from the false, false used for
    // the other arguments.
    OdDbIdMapping curMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(swigOwnedPtr, false, true);
    try {
      // Every return in the try and catch blocks runs the finally block first. The map update and
      // the release of idMap therefore happen on success and on every error path.
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref curMap);
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      return;
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      return;
    } finally {
      // After the call, the handle of curMap is compared with the pointer that went in. If the
      // override leaves curMap untouched, both are the same address and no update call is made. If
      // it assigns another OdDbIdMapping, the handles differ and director_callUpdateFunction
      // receives swigUpdatedPtr and the new handle.
      IntPtr swigUpdatedPtr_ = OdDbIdMapping.getCPtr(curMap).Handle;
      if (swigOwnedPtr != swigUpdatedPtr_)
      {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigUpdatedPtr, swigUpdatedPtr_);
      }
      // idMap is released in every case, after the optional update, so nothing may use it once
      // this method returns.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Both the source object and the new object are wrapped as OdDbObject for the managed copied
  /// notification.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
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
  /// Two-argument erased form: the object plus the erasing flag.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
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
  /// Single-argument erased form, reached through slot 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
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
  /// The departing object is wrapped for the managed goodbye notification.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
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

  /// <summary>
  /// The object being opened for modify is wrapped and forwarded.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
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

  /// <summary>
  /// The modified object is wrapped and forwarded to the managed modified.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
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
  /// Wraps both the object and its modified sub-object, in that order.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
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

  /// <summary>
  /// The object whose modification was undone is wrapped for modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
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

  /// <summary>
  /// Forwards the object whose xdata changed.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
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

  /// <summary>
  /// Forwards the object passed to unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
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

  /// <summary>
  /// Forwards the object passed to reappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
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
  /// Receives an id instead of an object, and wraps it in a new OdDbObjectId.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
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

  /// <summary>
  /// Forwards the object passed to modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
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
  /// The source is wrapped as a general OdRxObject, not an OdDbObject, matching the copyMeFrom
  /// signature in swigMethodTypes49.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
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

  /// <summary>
  /// Wraps the filer as OdDbFiler, calls the two-argument overload with pMaintVer as its out
  /// argument, and returns the version as an int, with no exception conversion.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Single-argument overload: wraps the filer and returns the version as an int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver is cast to DwgVersion, replaceId is wrapped, and exchangeXData is passed as the out
  /// argument. The object the managed method returns goes back as its raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the previous callback, with format additionally cast to OdDb_SaveType.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// format and version are cast to their enums, and a zero audit pointer becomes null, as in the
  /// audit callback.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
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
  /// Returns the raw handle of the managed drawable() result.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Passes the LPWStr field name and the wrapped field to the managed setField, and reduces the
  /// returned id to its raw handle. It uses the Func pattern of the id callback so that it can
  /// rethrow after reporting.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return
    
    new Func<IntPtr>(() => {
      try {
        HandleRef ptrRef = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
        return ptrRef.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e;
      }
      catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    })()
    ;
  }

  /// <summary>
  /// Removes a field by id and returns the managed status as its int value.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Removes a field by name and returns the resulting id as a raw handle, with the same
  /// Func-and-rethrow pattern.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return
    
    new Func<IntPtr>(() => {
      try {
        HandleRef ptrRef = OdDbObjectId.getCPtr(removeField(fieldName));
        return ptrRef.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e;
      }
      catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    })()
    ;
  }

  /// <summary>
  /// Wraps the class descriptor, calls saveAsClass and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The managed string goes back as LPWStr because of the return attribute. There is no exception
  /// conversion around getName.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  /// <summary>
  /// The name arrives as LPWStr and reaches the virtual setName, so a subclass override receives
  /// it.
  /// </summary>
  private void SwigDirectorMethodsetName([MarshalAs(UnmanagedType.LPWStr)] string name) {
    try {
      setName(name);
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
  /// Same return marshalling as the getName callback, for description().
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethoddescription() {
    return description();
  }

  /// <summary>
  /// Forwards the LPWStr text to the virtual setDescription inside the usual try/catch.
  /// </summary>
  private void SwigDirectorMethodsetDescription([MarshalAs(UnmanagedType.LPWStr)] string description) {
    try {
      setDescription(description);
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
  /// Returns the flag word from the possibly overridden bitFlags() unchanged.
  /// </summary>
  private uint SwigDirectorMethodbitFlags() {
    return bitFlags();
  }

  /// <summary>
  /// Forwards the uint unchanged to the virtual setBitFlags.
  /// </summary>
  private void SwigDirectorMethodsetBitFlags(uint flags) {
    try {
      setBitFlags(flags);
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
  /// Calls the virtual scale(), so native code sees a subclass's value. If that override calls
  /// base.scale(), the wrapper takes the explicit entry instead of coming back here.
  /// </summary>
  private double SwigDirectorMethodscale() {
    return scale();
  }

  /// <summary>
  /// Same arrangement as the scale callback, for annotative().
  /// </summary>
  private bool SwigDirectorMethodannotative() {
    return annotative();
  }

  /// <summary>
  /// Parameter-type lists for the override tests, one per slot. Array n must describe the same
  /// method as swigDelegateN and the n-th callback in SwigDirectorConnect. The arrays are static,
  /// so every instance shares them.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload, here isA().
  /// </summary>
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
  /// <summary>
  /// Three arrays for the three subSwapIdWith overloads. Their lengths alone tell the overloads
  /// apart.
  /// </summary>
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
  /// MakeByRefType makes the third entry match a ref OdDbIdMapping parameter. Without it, GetMethod
  /// would look for a by-value parameter and find no match.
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
  /// <summary>
  /// Reflection treats out parameters as by-ref types as well, so the out MaintReleaseVer of
  /// getObjectSaveVersion is matched with MakeByRefType.
  /// </summary>
  private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The out bool of decomposeForSave is matched in the same way, both here and in the
  /// four-argument array below.
  /// </summary>
  private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(string), typeof(OdDbField) };
  private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes62 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes63 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes64 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes65 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes66 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes67 = new global::System.Type[] {  };

  /// <summary>
  /// Callback signatures as native code sees them: objects and ids travel as IntPtr, enums as int,
  /// and strings as LPWStr. Delegate type N matches the SwigDirectorMethod stored in swigDelegateN.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbMLeaderStyle_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbMLeaderStyle_1();
  public delegate void SwigDelegateOdDbMLeaderStyle_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbMLeaderStyle_3();
  public delegate bool SwigDelegateOdDbMLeaderStyle_4();
  public delegate IntPtr SwigDelegateOdDbMLeaderStyle_5();
  public delegate void SwigDelegateOdDbMLeaderStyle_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbMLeaderStyle_7();
  public delegate uint SwigDelegateOdDbMLeaderStyle_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbMLeaderStyle_9();
  public delegate void SwigDelegateOdDbMLeaderStyle_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbMLeaderStyle_11(int mode);
  public delegate void SwigDelegateOdDbMLeaderStyle_12();
  public delegate int SwigDelegateOdDbMLeaderStyle_13(bool erasing);
  public delegate void SwigDelegateOdDbMLeaderStyle_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbMLeaderStyle_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbMLeaderStyle_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbMLeaderStyle_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbMLeaderStyle_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbMLeaderStyle_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbMLeaderStyle_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbMLeaderStyle_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbMLeaderStyle_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbMLeaderStyle_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbMLeaderStyle_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbMLeaderStyle_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbMLeaderStyle_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbMLeaderStyle_27();
  /// <summary>
  /// regappName is marshalled as a null-terminated UTF-16 string on entry to the callback.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbMLeaderStyle_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbMLeaderStyle_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbMLeaderStyle_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbMLeaderStyle_31(IntPtr objId);
  public delegate void SwigDelegateOdDbMLeaderStyle_32(IntPtr objId);
  public delegate void SwigDelegateOdDbMLeaderStyle_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbMLeaderStyle_34();
  /// <summary>
  /// Three raw pointers. The third carries the packed mapping data that the appendToOwner callback
  /// unpacks and releases.
  /// </summary>
  public delegate void SwigDelegateOdDbMLeaderStyle_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbMLeaderStyle_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbMLeaderStyle_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbMLeaderStyle_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbMLeaderStyle_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbMLeaderStyle_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbMLeaderStyle_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbMLeaderStyle_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbMLeaderStyle_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbMLeaderStyle_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbMLeaderStyle_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbMLeaderStyle_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbMLeaderStyle_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbMLeaderStyle_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbMLeaderStyle_49(IntPtr pSource);
  /// <summary>
  /// pMaintVer is a by-value MaintReleaseVer in this native-facing shape, while swigMethodTypes50
  /// uses the by-ref type because that array describes the managed method.
  /// </summary>
  public delegate int SwigDelegateOdDbMLeaderStyle_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbMLeaderStyle_51(IntPtr pFiler);
  /// <summary>
  /// exchangeXData is a plain bool here, while swigMethodTypes52 and 53 use the by-ref bool of the
  /// managed out parameter.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbMLeaderStyle_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbMLeaderStyle_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbMLeaderStyle_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbMLeaderStyle_55();
  public delegate IntPtr SwigDelegateOdDbMLeaderStyle_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbMLeaderStyle_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbMLeaderStyle_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbMLeaderStyle_59(IntPtr pClass);
  /// <summary>
  /// The return attribute makes the string from getName cross as LPWStr. Delegate 62 does the same
  /// for description.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDbMLeaderStyle_60();
  public delegate void SwigDelegateOdDbMLeaderStyle_61([MarshalAs(UnmanagedType.LPWStr)] string name);
  /// <summary>
  /// Return marshalling for the description callback, matching the attribute on
  /// SwigDirectorMethoddescription.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDbMLeaderStyle_62();
  public delegate void SwigDelegateOdDbMLeaderStyle_63([MarshalAs(UnmanagedType.LPWStr)] string description);
  public delegate uint SwigDelegateOdDbMLeaderStyle_64();
  /// <summary>
  /// setBitFlags takes the flag word as a plain uint, with no marshalling attribute.
  /// </summary>
  public delegate void SwigDelegateOdDbMLeaderStyle_65(uint flags);
  public delegate double SwigDelegateOdDbMLeaderStyle_66();
  public delegate bool SwigDelegateOdDbMLeaderStyle_67();

}

}
