/*
 * Wraps a native linetype table record behind a HandleRef and exposes its comment, scale-to-fit
 * flag, pattern length, dash count and per-dash data (length, shape style and number, text,
 * offset, scale, rotation and two orientation flags). Each of these wrappers makes one P/Invoke
 * call and then rethrows any error the native side left pending. Several overrides choose between
 * two native entry points, depending on whether a managed subclass overrides that member, which
 * reflection checks against the static parameter-type arrays at the end. For calls coming back
 * from native code, SwigDirectorConnect builds a delegate for each overridden member and hands the
 * whole set to the native object. The private SwigDirectorMethod callbacks wrap the raw pointers
 * they receive, call the virtual member, and turn managed exceptions into native errors. Dispose
 * frees the native object only while this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using QUALENIX.Kernel.TD_RootIntegrated;
public class OdDbLinetypeTableRecord : OdDbSymbolTableRecord {
  /// <summary>
  /// Pointer to the native object, typed as this class. HandleRef keeps this wrapper reachable
  /// until a P/Invoke call that takes it returns. Dispose replaces it with a zero handle, and
  /// getCPtr then hands out that zero handle too.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields run 0 to 61, and index N matches the delegate type
  /// SwigDelegateOdDbLinetypeTableRecord_N and the array swigMethodTypesN. SwigDirectorConnect is
  /// the only code that sets them, and only for members a subclass overrides. Keeping them in
  /// fields keeps each delegate reachable, and so callable from native code, for as long as this
  /// wrapper lives.
  /// </summary>
  private SwigDelegateOdDbLinetypeTableRecord_0 swigDelegate0;
  private SwigDelegateOdDbLinetypeTableRecord_1 swigDelegate1;
  private SwigDelegateOdDbLinetypeTableRecord_2 swigDelegate2;
  private SwigDelegateOdDbLinetypeTableRecord_3 swigDelegate3;
  private SwigDelegateOdDbLinetypeTableRecord_4 swigDelegate4;
  private SwigDelegateOdDbLinetypeTableRecord_5 swigDelegate5;
  private SwigDelegateOdDbLinetypeTableRecord_6 swigDelegate6;
  private SwigDelegateOdDbLinetypeTableRecord_7 swigDelegate7;
  private SwigDelegateOdDbLinetypeTableRecord_8 swigDelegate8;
  private SwigDelegateOdDbLinetypeTableRecord_9 swigDelegate9;
  private SwigDelegateOdDbLinetypeTableRecord_10 swigDelegate10;
  private SwigDelegateOdDbLinetypeTableRecord_11 swigDelegate11;
  private SwigDelegateOdDbLinetypeTableRecord_12 swigDelegate12;
  private SwigDelegateOdDbLinetypeTableRecord_13 swigDelegate13;
  private SwigDelegateOdDbLinetypeTableRecord_14 swigDelegate14;
  private SwigDelegateOdDbLinetypeTableRecord_15 swigDelegate15;
  private SwigDelegateOdDbLinetypeTableRecord_16 swigDelegate16;
  private SwigDelegateOdDbLinetypeTableRecord_17 swigDelegate17;
  private SwigDelegateOdDbLinetypeTableRecord_18 swigDelegate18;
  private SwigDelegateOdDbLinetypeTableRecord_19 swigDelegate19;
  private SwigDelegateOdDbLinetypeTableRecord_20 swigDelegate20;
  private SwigDelegateOdDbLinetypeTableRecord_21 swigDelegate21;
  private SwigDelegateOdDbLinetypeTableRecord_22 swigDelegate22;
  private SwigDelegateOdDbLinetypeTableRecord_23 swigDelegate23;
  private SwigDelegateOdDbLinetypeTableRecord_24 swigDelegate24;
  private SwigDelegateOdDbLinetypeTableRecord_25 swigDelegate25;
  private SwigDelegateOdDbLinetypeTableRecord_26 swigDelegate26;
  private SwigDelegateOdDbLinetypeTableRecord_27 swigDelegate27;
  private SwigDelegateOdDbLinetypeTableRecord_28 swigDelegate28;
  private SwigDelegateOdDbLinetypeTableRecord_29 swigDelegate29;
  private SwigDelegateOdDbLinetypeTableRecord_30 swigDelegate30;
  private SwigDelegateOdDbLinetypeTableRecord_31 swigDelegate31;
  private SwigDelegateOdDbLinetypeTableRecord_32 swigDelegate32;
  private SwigDelegateOdDbLinetypeTableRecord_33 swigDelegate33;
  private SwigDelegateOdDbLinetypeTableRecord_34 swigDelegate34;
  private SwigDelegateOdDbLinetypeTableRecord_35 swigDelegate35;
  private SwigDelegateOdDbLinetypeTableRecord_36 swigDelegate36;
  private SwigDelegateOdDbLinetypeTableRecord_37 swigDelegate37;
  private SwigDelegateOdDbLinetypeTableRecord_38 swigDelegate38;
  private SwigDelegateOdDbLinetypeTableRecord_39 swigDelegate39;
  private SwigDelegateOdDbLinetypeTableRecord_40 swigDelegate40;
  private SwigDelegateOdDbLinetypeTableRecord_41 swigDelegate41;
  private SwigDelegateOdDbLinetypeTableRecord_42 swigDelegate42;
  private SwigDelegateOdDbLinetypeTableRecord_43 swigDelegate43;
  private SwigDelegateOdDbLinetypeTableRecord_44 swigDelegate44;
  private SwigDelegateOdDbLinetypeTableRecord_45 swigDelegate45;
  private SwigDelegateOdDbLinetypeTableRecord_46 swigDelegate46;
  private SwigDelegateOdDbLinetypeTableRecord_47 swigDelegate47;
  private SwigDelegateOdDbLinetypeTableRecord_48 swigDelegate48;
  private SwigDelegateOdDbLinetypeTableRecord_49 swigDelegate49;
  private SwigDelegateOdDbLinetypeTableRecord_50 swigDelegate50;
  private SwigDelegateOdDbLinetypeTableRecord_51 swigDelegate51;
  private SwigDelegateOdDbLinetypeTableRecord_52 swigDelegate52;
  private SwigDelegateOdDbLinetypeTableRecord_53 swigDelegate53;
  private SwigDelegateOdDbLinetypeTableRecord_54 swigDelegate54;
  private SwigDelegateOdDbLinetypeTableRecord_55 swigDelegate55;
  private SwigDelegateOdDbLinetypeTableRecord_56 swigDelegate56;
  private SwigDelegateOdDbLinetypeTableRecord_57 swigDelegate57;
  private SwigDelegateOdDbLinetypeTableRecord_58 swigDelegate58;
  private SwigDelegateOdDbLinetypeTableRecord_59 swigDelegate59;
  private SwigDelegateOdDbLinetypeTableRecord_60 swigDelegate60;
  private SwigDelegateOdDbLinetypeTableRecord_61 swigDelegate61;
  private object locker = new object();

  /// <summary>
  /// Hidden from editor completion. The base constructor receives the pointer run through the
  /// native upcast function, because in C++ a base-class view of an object can sit at a different
  /// address. This class keeps the unconverted cPtr. cMemoryOwn goes to the base, which holds the
  /// swigCMemOwn flag that Dispose reads.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbLinetypeTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null obj yields a zero handle instead
  /// of throwing, so a missing argument reaches native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLinetypeTableRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this level's native object first and then hands over to the base class's Dispose, all
  /// inside one lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on the same instance, so the native delete below cannot
    // run twice at once.
    lock(this) {
      // A zero handle means this level was already released. The block is skipped, but
      // base.Dispose is still called.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Wrappers built with cMemoryOwn false skip the delete and only drop their pointer. The
        // flag is cleared before the delete, so if Dispose is entered again the native delete is
        // not repeated.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbLinetypeTableRecord(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose skip this block, and any later wrapper call on
        // this instance sends a null native pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs while the lock is still held, so base cleanup is serialized together with this
      // level's cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes pObj's native pointer to the native cast and wraps the returned pointer with
  /// Helpers.GetRXObject. It uses the same true, true arguments as createObject, whereas desc and
  /// the overrides pass false, true.
  /// </summary>
  public static OdDbLinetypeTableRecord cast(OdRxObject pObj) {
    OdDbLinetypeTableRecord ret = Helpers.GetRXObject<OdDbLinetypeTableRecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are not thrown across the P/Invoke boundary but stored as pending. Retrieve
    // turns the stored error into a managed exception before ret can reach the caller. The
    // wrappers below repeat this check after their native call.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance pointer is needed. It asks the native side for the descriptor of the
  /// linetype record class itself, while isA is asked of this particular instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For a plain OdDbLinetypeTableRecord, SwigDerivedClassHasMethod("isA", swigMethodTypes1) is
  /// false and the ordinary native entry runs. For a subclass that overrides isA() and calls
  /// base.isA(), the check is true and the SwigExplicit entry runs. That call then reaches the
  /// native implementation directly instead of going back out through the connected delegate to the
  /// same override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_isASwigExplicitOdDbLinetypeTableRecord(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same two-way choice as isA, keyed on the one-parameter signature in swigMethodTypes0.
  /// protocolClass crosses as its native pointer, and the result is wrapped with GetRXObject.
  /// </summary>
  public override OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_queryXSwigExplicitOdDbLinetypeTableRecord(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the comment text stored on the native record. The marshalled result arrives as a managed
  /// string.
  /// </summary>
  public string comments() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_comments(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// sComment goes to native code unchanged; this class does no null or length check.
  /// </summary>
  public void setComments(string sComment) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_setComments(swigCPtr, sComment);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the scale-to-fit flag from the native record. Nothing is cached on the managed side, so
  /// every call goes to native code.
  /// </summary>
  public bool isScaledToFit() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_isScaledToFit(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards bScaleToFit. This wrapper keeps no state that would need updating alongside it.
  /// </summary>
  public void setIsScaledToFit(bool bScaleToFit) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_setIsScaledToFit(swigCPtr, bScaleToFit);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the pattern length stored natively. It is read directly and not summed from
  /// dashLengthAt in managed code.
  /// </summary>
  public double patternLength() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_patternLength(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No range check is made here. Zero, negative or NaN values of vLength are forwarded unchanged.
  /// </summary>
  public void setPatternLength(double vLength) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_setPatternLength(swigCPtr, vLength);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the dash count held by the native record.
  /// </summary>
  public int numDashes() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_numDashes(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// numberDashes is forwarded unchanged. The per-dash accessors below never compare their
  /// dashIndex with this count on the managed side.
  /// </summary>
  public void setNumDashes(int numberDashes) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_setNumDashes(swigCPtr, numberDashes);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-dash getter: dashIndex goes to the native call as is, with no bounds check here.
  /// </summary>
  public double dashLengthAt(int dashIndex) {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_dashLengthAt(swigCPtr, dashIndex);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes one dash length. A bad dashIndex is caught, if at all, only as a native error that the
  /// pending check rethrows.
  /// </summary>
  public void setDashLengthAt(int dashIndex, double dashLength) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_setDashLengthAt(swigCPtr, dashIndex, dashLength);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native id in a new OdDbObjectId built with true as its second argument, the
  /// same way shapeOffsetAt wraps its vector.
  /// </summary>
  public OdDbObjectId shapeStyleAt(int dashIndex) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_shapeStyleAt(swigCPtr, dashIndex), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// idTextStyle crosses as a HandleRef from OdDbObjectId.getCPtr, which keeps that wrapper
  /// reachable for the length of the call.
  /// </summary>
  public void setShapeStyleAt(int dashIndex, OdDbObjectId idTextStyle) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_setShapeStyleAt(swigCPtr, dashIndex, OdDbObjectId.getCPtr(idTextStyle));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the shape number for one dash as a ushort, so values lie between 0 and 65535.
  /// </summary>
  public ushort shapeNumberAt(int dashIndex) {
    ushort ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_shapeNumberAt(swigCPtr, dashIndex);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// shapeNumber is a ushort, so the compiler rejects any value outside 0 to 65535 at the call
  /// site.
  /// </summary>
  public void setShapeNumberAt(int dashIndex, ushort shapeNumber) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_setShapeNumberAt(swigCPtr, dashIndex, shapeNumber);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the text stored for one dash as a managed string.
  /// </summary>
  public string textAt(int dashIndex) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_textAt(swigCPtr, dashIndex);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// textString goes to native code with no null check on this side.
  /// </summary>
  public void setTextAt(int dashIndex, string textString) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_setTextAt(swigCPtr, dashIndex, textString);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call returns a pointer to a vector, which is wrapped in a new OdGeVector2d with
  /// true as the second argument.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d shapeOffsetAt(int dashIndex) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_shapeOffsetAt(swigCPtr, dashIndex), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike setShapeStyleAt, this passes the vector's raw IntPtr (getCPtr(...).Handle) rather than
  /// the HandleRef itself.
  /// </summary>
  public void setShapeOffsetAt(int dashIndex, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d shapeOffset) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_setShapeOffsetAt(swigCPtr, dashIndex, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d.getCPtr(shapeOffset).Handle);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the shape scale of one dash as a double, read straight from native code.
  /// </summary>
  public double shapeScaleAt(int dashIndex) {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_shapeScaleAt(swigCPtr, dashIndex);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// shapeScale is forwarded unchanged, with no range check on the managed side.
  /// </summary>
  public void setShapeScaleAt(int dashIndex, double shapeScale) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_setShapeScaleAt(swigCPtr, dashIndex, shapeScale);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored rotation for one dash. This code applies no unit conversion in either
  /// direction.
  /// </summary>
  public double shapeRotationAt(int dashIndex) {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_shapeRotationAt(swigCPtr, dashIndex);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// shapeRotation goes to native code exactly as given.
  /// </summary>
  public void setShapeRotationAt(int dashIndex, double shapeRotation) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_setShapeRotationAt(swigCPtr, dashIndex, shapeRotation);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the UCS-oriented flag stored for one dash.
  /// </summary>
  public bool shapeIsUcsOrientedAt(int dashIndex) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_shapeIsUcsOrientedAt(swigCPtr, dashIndex);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the UCS-oriented flag for one dash.
  /// </summary>
  public void setShapeIsUcsOrientedAt(int dashIndex, bool isUcsOriented) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_setShapeIsUcsOrientedAt(swigCPtr, dashIndex, isUcsOriented);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the upright flag stored for one dash.
  /// </summary>
  public bool shapeIsUprightAt(int dashIndex) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_shapeIsUprightAt(swigCPtr, dashIndex);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the upright flag for one dash.
  /// </summary>
  public void setShapeIsUprightAt(int dashIndex, bool isUpright) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_setShapeIsUprightAt(swigCPtr, dashIndex, isUpright);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same override test as isA, keyed on swigMethodTypes21. The native int status is cast
  /// to OdResult, so any value the enum does not name passes through unchanged as a number.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_dwgInFieldsSwigExplicitOdDbLinetypeTableRecord(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// A void variant of the choice. The if/else picks the explicit entry when a subclass declares
  /// dwgOutFields(OdDbDwgFiler), and the ordinary entry otherwise.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_dwgOutFieldsSwigExplicitOdDbLinetypeTableRecord(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern for DXF input, keyed on swigMethodTypes23. The native status is returned as
  /// OdResult.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_dxfInFieldsSwigExplicitOdDbLinetypeTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// DXF output counterpart, keyed on swigMethodTypes24. It has no return value, so only the
  /// pending error can signal failure.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_dxfOutFieldsSwigExplicitOdDbLinetypeTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The R12 DXF reader, keyed on swigMethodTypes25. Its lookup name differs from dxfInFields, so
  /// overriding one does not switch the entry point of the other.
  /// </summary>
  public override OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_dxfInFields_R12SwigExplicitOdDbLinetypeTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The R12 DXF writer, keyed on swigMethodTypes26. It picks its entry point the same way as
  /// dxfOutFields.
  /// </summary>
  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_dxfOutFields_R12SwigExplicitOdDbLinetypeTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Keyed on swigMethodTypes55, the empty parameter list. The returned pointer is wrapped as
  /// OdGiDrawable with false, true.
  /// </summary>
  public override OdGiDrawable drawable() {
    OdGiDrawable ret = Helpers.GetRXObject<OdGiDrawable>(SwigDerivedClassHasMethod("drawable", swigMethodTypes55) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_drawableSwigExplicitOdDbLinetypeTableRecord(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_drawable(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed on swigMethodTypes13, so only an override taking a single bool counts. erasing is
  /// forwarded to whichever entry point is chosen.
  /// </summary>
  public override OdResult subErase(bool erasing) {
    int ret = SwigDerivedClassHasMethod("subErase", swigMethodTypes13) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_subEraseSwigExplicitOdDbLinetypeTableRecord(swigCPtr, erasing) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_subErase(swigCPtr, erasing);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Virtual, but with a single native entry and no override test. pClsid is a raw pointer passed
  /// through untouched.
  /// </summary>
  public virtual OdResult SubGetClassID(IntPtr pClsid) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_SubGetClassID(swigCPtr, pClsid);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Overrides the base member but always calls the one native entry, whether or not a subclass
  /// overrides it again.
  /// </summary>
  public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and works on a raw pointer, so it can name the native class of an object that has no
  /// wrapper yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to create a new record and wraps it with the same true, true arguments that
  /// cast uses.
  /// </summary>
  public static OdDbLinetypeTableRecord createObject() {
    OdDbLinetypeTableRecord ret = Helpers.GetRXObject<OdDbLinetypeTableRecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds delegates only for the members the runtime subclass declares, leaving the rest null,
  /// and then registers all 62 slots with the native object in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    // For an instance whose runtime type declares queryX(OdRxClass), this sets swigDelegate0 to a
    // delegate over SwigDirectorMethodqueryX. For a plain OdDbLinetypeTableRecord the test is
    // false and the slot stays null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbLinetypeTableRecord_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbLinetypeTableRecord_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbLinetypeTableRecord_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbLinetypeTableRecord_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbLinetypeTableRecord_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbLinetypeTableRecord_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbLinetypeTableRecord_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbLinetypeTableRecord_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbLinetypeTableRecord_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbLinetypeTableRecord_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbLinetypeTableRecord_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbLinetypeTableRecord_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbLinetypeTableRecord_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbLinetypeTableRecord_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbLinetypeTableRecord_14(SwigDirectorMethodsubHandOverTo);
    // Three subSwapIdWith overloads share one name. Only their type arrays (15: id, bool, bool;
    // 16: id, bool; 17: id) tell them apart, so each slot tracks its own overload.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbLinetypeTableRecord_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbLinetypeTableRecord_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbLinetypeTableRecord_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbLinetypeTableRecord_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbLinetypeTableRecord_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbLinetypeTableRecord_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbLinetypeTableRecord_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbLinetypeTableRecord_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbLinetypeTableRecord_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbLinetypeTableRecord_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbLinetypeTableRecord_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbLinetypeTableRecord_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbLinetypeTableRecord_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbLinetypeTableRecord_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbLinetypeTableRecord_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbLinetypeTableRecord_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbLinetypeTableRecord_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbLinetypeTableRecord_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbLinetypeTableRecord_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbLinetypeTableRecord_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbLinetypeTableRecord_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbLinetypeTableRecord_36(SwigDirectorMethodcopied);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbLinetypeTableRecord_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbLinetypeTableRecord_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbLinetypeTableRecord_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbLinetypeTableRecord_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbLinetypeTableRecord_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbLinetypeTableRecord_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbLinetypeTableRecord_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbLinetypeTableRecord_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbLinetypeTableRecord_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbLinetypeTableRecord_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbLinetypeTableRecord_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbLinetypeTableRecord_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbLinetypeTableRecord_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbLinetypeTableRecord_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbLinetypeTableRecord_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbLinetypeTableRecord_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbLinetypeTableRecord_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbLinetypeTableRecord_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbLinetypeTableRecord_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbLinetypeTableRecord_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbLinetypeTableRecord_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbLinetypeTableRecord_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbLinetypeTableRecord_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbLinetypeTableRecord_60(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbLinetypeTableRecord_61(SwigDirectorMethodsetName);
    // Arguments go in index order, 0 to 61, so slot N on the native side receives swigDelegateN.
    // Reordering them would send native calls to the wrong callback.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTableRecord_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61);
  }

  /// <summary>
  /// Tells whether the most-derived declaration of the named member, with exactly these parameter
  /// types, lives in a class derived from this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods with an exact parameter match, so the type
    // arrays pick one overload. For example, ("subSwapIdWith", swigMethodTypes16) finds only the
    // (OdDbObjectId, bool) form.
    var method = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict: a method declared in OdDbLinetypeTableRecord or one of its bases
    // gives false, and one declared in MyRecord : OdDbLinetypeTableRecord gives true.
    return method.DeclaringType.IsSubclassOf(typeof(OdDbLinetypeTableRecord));
  }

  /// <summary>
  /// Native code reaches this through swigDelegate0. It wraps protocolClass, calls the virtual
  /// queryX so the subclass override runs, and returns the raw handle of the result. There is no
  /// try block here, unlike the void callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the OdRxClass that the override reports. The HandleRef is unwrapped
  /// because the delegate returns IntPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Wraps pSource and calls the virtual copyFrom. The catch chain keeps any managed exception from
  /// unwinding through the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // Library error types are handed to throw_native_OdError so native code receives a matching
      // error. Each of the three library types has its own clause.
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other managed exception reaches native code only as its ToString text.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// drawableType returns an enum, and the callback casts it to int because the delegate signature
  /// carries an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Returns the override's bool directly; there is no conversion and no try block.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The body runs inside an immediately invoked Func&lt;IntPtr&gt;, so the try/catch can wrap a
  /// block that returns a value. The callback then yields the id's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => { try {    
    HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
    return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      // The throw ends the catch, so every path of the Func returns or throws, which the compiler
      // requires. It runs only if throw_native_OdError returns.
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      // The same rule holds for the general catch: after the text is reported, the throw closes
      // the path so the lambda still compiles.
      throw e;
    }
}))();
  }

  /// <summary>
  /// Wraps pNode as OdGsCache and passes it to the override. Errors are routed through the same
  /// four catch clauses as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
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
  /// Returns the raw handle of the OdGsCache that the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Takes no arguments, so it simply forwards the override's uint result.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Builds the id wrapper with true as the second argument, while the subSwapIdWith and reactor
  /// callbacks below pass false.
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
  /// The int arriving from native code is cast to OdDb_OpenMode, which matches swigMethodTypes11,
  /// and the OdResult from the override is cast back to int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Takes no arguments, so it only calls the override and converts any exception into a native
  /// error.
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
  /// Reached through swigDelegate13. If the override's body calls base.subErase, the override test
  /// at subErase sends that call to the explicit native entry.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps pNewObject as OdDbObject before passing it to the override.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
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
  /// Slot 15: the three-argument overload, with the id wrapped using false.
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
  /// Slot 16: the two-argument overload. It calls the C# overload with the matching arity, so the
  /// right override runs.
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
  /// Slot 17: the one-argument overload.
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
  /// A zero pointer becomes a null OdDbAuditInfo, so overrides must accept null. Any other pointer
  /// is wrapped with false.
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
  /// Returns the override's OdResult as an int, as the delegate's signature requires.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Wraps the DXF filer pointer, then calls the override under the standard catch chain.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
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
  /// Native dwgInFields calls arrive here when a subclass overrides it. The managed override then
  /// calling base.dwgInFields goes to the explicit native entry, which is how the two halves avoid
  /// looping.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The void output counterpart. Errors thrown by the override become native errors rather than
  /// return codes.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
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
  /// Same conversion as dxfIn, but it dispatches to dxfInFields; the delegate slot is 23.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Slot 24: wraps the DXF filer and calls the override under the standard catch chain.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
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
  /// Slot 25. The R12 reader has its own slot, so overriding dxfInFields alone leaves this null.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Slot 26: the R12 DXF writer callback.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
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
  /// Casts the override's enum result to int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName arrives marshalled as a wide (LPWStr) string, and the callback returns the raw
  /// handle of the OdResBuf the override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps pRb as OdResBuf for the override.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(Helpers.GetRXObject<OdResBuf>(pRb, false, false));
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
  /// Wraps both pointers, a DWG filer and an OdRxClass, before the call. The type array
  /// swigMethodTypes30 lists them in the same order.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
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
  /// Wraps objId with false and passes it to the override.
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
  /// Mirrors addPersistentReactor through slot 32.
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
  /// Wraps the sub-object pointer as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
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
  /// Takes no arguments and only calls the override with exception translation.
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
  /// Handles a ref parameter across the boundary. ownerIdMap is a packed value holding the mapping
  /// pointer and an update function, and the override receives the mapping as ref so it may replace
  /// it.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr ownerIdMap) {
    IntPtr unpackedPtr, updateFunction;
    // Splits the packed argument: unpackedPtr is the mapping the override starts with, and
    // updateFunction is what tells native code about a replacement.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(ownerIdMap, out unpackedPtr, out updateFunction);
    var ownerIdMap_tmp = Helpers.GetRXObject<OdDbIdMapping>(unpackedPtr, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref ownerIdMap_tmp);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // Runs even if the override throws. If the override left ownerIdMap_tmp pointing at the same
      // object, the handles match and no update is sent; if it assigned a different mapping, the
      // new pointer is passed to updateFunction.
      var tmp_ownerIdMap = OdDbIdMapping.getCPtr(ownerIdMap_tmp).Handle;
      if (unpackedPtr != tmp_ownerIdMap) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(updateFunction, tmp_ownerIdMap);
      // Frees the packed argument after any update, on every path.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(ownerIdMap);
    }
  }

  /// <summary>
  /// Wraps both the source object and its copy before calling the override.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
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
  /// Slot 37: the two-argument erased overload, with pObject wrapped and erasing forwarded.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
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
  /// Slot 38: the one-argument erased overload, which the type array distinguishes from slot 37.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Wraps pObject for the override's goodbye.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Wraps pObject for openedForModify.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Wraps pObject for modified.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Wraps both the owner object and the sub-object, in the order swigMethodTypes42 lists them.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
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
  /// Wraps pObject for modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Wraps pObject for modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Wraps pObject for unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Wraps pObject for reappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Receives an id pointer rather than an object, so it builds an OdDbObjectId with false.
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
  /// Wraps pObject for modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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
  /// Same shape as copyFrom, but it dispatches to copyMeFrom through slot 49.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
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
  /// The override's signature takes MaintReleaseVer as out, matching the by-ref entry in
  /// swigMethodTypes50. The callback supplies its own pMaintVer parameter for it, and returns the
  /// version enum as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// The one-argument form. It wraps the filer and returns the override's result as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver is cast to DwgVersion and replaceId is wrapped with false. The callback returns the raw
  /// pointer of the object the override gives back.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the other decomposeForSave callback, with a leading int cast to OdDb_SaveType.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Both ints are cast to enums, and a zero audit pointer becomes null, as in the audit callback.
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
  /// Returns the raw pointer of the override's drawable.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// fieldName arrives as a wide string and pField is wrapped. The lambda form, as in the id
  /// callback, lets the catch clauses sit around a value-returning body.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return ((Func<IntPtr>)(() => { try {    
    HandleRef ret = OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false)));
    return ret.Handle;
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
}))();
  }

  /// <summary>
  /// Wraps fieldId with true and returns the override's OdResult as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// The by-name overload. It returns the id of the removed field as a raw handle, using the same
  /// catch-and-throw lambda as setField.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return ((Func<IntPtr>)(() => { try {    
    HandleRef ret = OdDbObjectId.getCPtr(removeField(fieldName));
    return ret.Handle;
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
}))();
  }

  /// <summary>
  /// Wraps pClass and returns the raw pointer of the class the override chooses to save as.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The return value is marshalled as a wide string, because the delegate type
  /// SwigDelegateOdDbLinetypeTableRecord_60 declares LPWStr.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  /// <summary>
  /// sName arrives as a wide string and goes to the override under the standard catch chain.
  /// </summary>
  private void SwigDirectorMethodsetName([MarshalAs(UnmanagedType.LPWStr)] string sName) {
    try {
      setName(sName);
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
  /// These are the signatures native code calls through. Wrapper types become IntPtr, enums become
  /// int, and strings are marshalled as LPWStr, so each matches the callback it wraps.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbLinetypeTableRecord_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbLinetypeTableRecord_1();
  public delegate void SwigDelegateOdDbLinetypeTableRecord_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbLinetypeTableRecord_3();
  public delegate bool SwigDelegateOdDbLinetypeTableRecord_4();
  public delegate IntPtr SwigDelegateOdDbLinetypeTableRecord_5();
  public delegate void SwigDelegateOdDbLinetypeTableRecord_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbLinetypeTableRecord_7();
  public delegate uint SwigDelegateOdDbLinetypeTableRecord_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbLinetypeTableRecord_9();
  public delegate void SwigDelegateOdDbLinetypeTableRecord_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbLinetypeTableRecord_11(int mode);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_12();
  public delegate int SwigDelegateOdDbLinetypeTableRecord_13(bool erasing);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbLinetypeTableRecord_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbLinetypeTableRecord_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbLinetypeTableRecord_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbLinetypeTableRecord_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbLinetypeTableRecord_27();
  public delegate IntPtr SwigDelegateOdDbLinetypeTableRecord_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_31(IntPtr objId);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_32(IntPtr objId);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_34();
  /// <summary>
  /// Three pointers: the last one is the packed id-mapping argument that
  /// SwigDirectorMethodappendToOwner unpacks.
  /// </summary>
  public delegate void SwigDelegateOdDbLinetypeTableRecord_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr ownerIdMap);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_49(IntPtr pSource);
  /// <summary>
  /// pMaintVer is declared by value here, while the reflection key for the same slot uses a by-ref
  /// type.
  /// </summary>
  public delegate int SwigDelegateOdDbLinetypeTableRecord_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbLinetypeTableRecord_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbLinetypeTableRecord_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbLinetypeTableRecord_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbLinetypeTableRecord_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbLinetypeTableRecord_55();
  public delegate IntPtr SwigDelegateOdDbLinetypeTableRecord_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbLinetypeTableRecord_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbLinetypeTableRecord_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbLinetypeTableRecord_59(IntPtr pClass);
  /// <summary>
  /// The LPWStr return attribute must match the one on SwigDirectorMethodgetName for the string to
  /// cross correctly.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDbLinetypeTableRecord_60();
  public delegate void SwigDelegateOdDbLinetypeTableRecord_61([MarshalAs(UnmanagedType.LPWStr)] string sName);

  /// <summary>
  /// Exact parameter lists that SwigDerivedClassHasMethod hands to GetMethod. Static, so all
  /// instances share one set.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{};
  private static Type[] swigMethodTypes10 = new Type[]{typeof(OdDbObjectId)};
  /// <summary>
  /// The key uses the enum type OdDb_OpenMode, not int, because reflection matches the C#
  /// override's declared signature.
  /// </summary>
  private static Type[] swigMethodTypes11 = new Type[]{typeof(OdDb_OpenMode)};
  private static Type[] swigMethodTypes12 = new Type[]{};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(bool)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDbObjectId), typeof(bool), typeof(bool)};
  private static Type[] swigMethodTypes16 = new Type[]{typeof(OdDbObjectId), typeof(bool)};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(OdDbObjectId)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(OdDbAuditInfo)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(OdDbDxfFiler)};
  private static Type[] swigMethodTypes20 = new Type[]{typeof(OdDbDxfFiler)};
  private static Type[] swigMethodTypes21 = new Type[]{typeof(OdDbDwgFiler)};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(OdDbDwgFiler)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(OdDbDxfFiler)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(OdDbDxfFiler)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(OdDbDxfFiler)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(OdDbDxfFiler)};
  private static Type[] swigMethodTypes27 = new Type[]{};
  private static Type[] swigMethodTypes28 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes29 = new Type[]{typeof(OdResBuf)};
  private static Type[] swigMethodTypes30 = new Type[]{typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes31 = new Type[]{typeof(OdDbObjectId)};
  private static Type[] swigMethodTypes32 = new Type[]{typeof(OdDbObjectId)};
  private static Type[] swigMethodTypes33 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes34 = new Type[]{};
  /// <summary>
  /// MakeByRefType marks the ref parameter; without it GetMethod would not match
  /// appendToOwner(OdDbIdPair, OdDbObject, ref OdDbIdMapping).
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[]{typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType()};
  private static Type[] swigMethodTypes36 = new Type[]{typeof(OdDbObject), typeof(OdDbObject)};
  private static Type[] swigMethodTypes37 = new Type[]{typeof(OdDbObject), typeof(bool)};
  private static Type[] swigMethodTypes38 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes39 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes40 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes41 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes42 = new Type[]{typeof(OdDbObject), typeof(OdDbObject)};
  private static Type[] swigMethodTypes43 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes44 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes45 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes46 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes47 = new Type[]{typeof(OdDbObjectId)};
  private static Type[] swigMethodTypes48 = new Type[]{typeof(OdDbObject)};
  private static Type[] swigMethodTypes49 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  /// <summary>
  /// out parameters also appear as by-ref types to reflection, so the getObjectSaveVersion key
  /// needs MakeByRefType as well.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[]{typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType()};
  private static Type[] swigMethodTypes51 = new Type[]{typeof(OdDbFiler)};
  /// <summary>
  /// The trailing bool is by-ref for the same reason, since the decomposeForSave overrides take it
  /// as out.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType()};
  private static Type[] swigMethodTypes53 = new Type[]{typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType()};
  private static Type[] swigMethodTypes54 = new Type[]{typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo)};
  private static Type[] swigMethodTypes55 = new Type[]{};
  private static Type[] swigMethodTypes56 = new Type[]{typeof(string), typeof(OdDbField)};
  private static Type[] swigMethodTypes57 = new Type[]{typeof(OdDbObjectId)};
  private static Type[] swigMethodTypes58 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes59 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes60 = new Type[]{};
  /// <summary>
  /// The last slot, 61, which keys setName(string) and pairs with swigDelegate61.
  /// </summary>
  private static Type[] swigMethodTypes61 = new Type[]{typeof(string)};
}
}
