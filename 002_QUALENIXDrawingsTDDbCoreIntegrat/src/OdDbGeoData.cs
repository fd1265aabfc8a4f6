/*
 * Wraps a native geo-data database object for managed code. Each public method passes the stored
 * native handle to a matching entry in TD_DbCoreIntegrated_GlobalsPINVOKE, converts the result to
 * a managed wrapper, enum or primitive, and then throws any exception the native call left
 * pending. For methods a managed subclass may override, reflection decides on each call whether to
 * reach the native base implementation through an explicit entry or through the ordinary virtual
 * entry. Calls also run the other way: SwigDirectorConnect builds delegates only for overridden
 * methods and hands them to native code. Native callbacks land in the SwigDirectorMethod methods,
 * which wrap raw pointers, call the managed virtual and forward any exception back to native code.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
  /// <summary>
  /// The class holds a native pointer of its own besides the one held by OdDbObject. Methods
  /// declared with new hide same-named OdDbObject members instead of overriding them, so which
  /// version runs depends on the static type of the reference used for the call.
  /// </summary>
  public class OdDbGeoData : OdDbObject {
    /// <summary>
    /// This is the native pointer used by every call in this class. It is paired with this wrapper
    /// in a HandleRef, so the wrapper is not collected while a P/Invoke call that uses it is
    /// running. Dispose replaces it with a zero handle, and any later call passes that zero pointer
    /// to native code.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// There is one field per overridable native virtual, numbered 0 to 60 to match the
    /// swigMethodTypes arrays and the SwigDelegateOdDbGeoData_ types at the end of the class.
    /// SwigDirectorConnect fills a field only when the runtime type overrides that method and
    /// leaves the others null. The fields keep the delegates referenced by this object, because a
    /// delegate handed to native code as a function pointer must stay reachable for as long as
    /// native code may call it.
    /// </summary>
    private SwigDelegateOdDbGeoData_0 swigDelegate0;
    private SwigDelegateOdDbGeoData_1 swigDelegate1;
    private SwigDelegateOdDbGeoData_2 swigDelegate2;
    private SwigDelegateOdDbGeoData_3 swigDelegate3;
    private SwigDelegateOdDbGeoData_4 swigDelegate4;
    private SwigDelegateOdDbGeoData_5 swigDelegate5;
    private SwigDelegateOdDbGeoData_6 swigDelegate6;
    private SwigDelegateOdDbGeoData_7 swigDelegate7;
    private SwigDelegateOdDbGeoData_8 swigDelegate8;
    private SwigDelegateOdDbGeoData_9 swigDelegate9;
    private SwigDelegateOdDbGeoData_10 swigDelegate10;
    private SwigDelegateOdDbGeoData_11 swigDelegate11;
    private SwigDelegateOdDbGeoData_12 swigDelegate12;
    private SwigDelegateOdDbGeoData_13 swigDelegate13;
    private SwigDelegateOdDbGeoData_14 swigDelegate14;
    private SwigDelegateOdDbGeoData_15 swigDelegate15;
    private SwigDelegateOdDbGeoData_16 swigDelegate16;
    private SwigDelegateOdDbGeoData_17 swigDelegate17;
    private SwigDelegateOdDbGeoData_18 swigDelegate18;
    private SwigDelegateOdDbGeoData_19 swigDelegate19;
    private SwigDelegateOdDbGeoData_20 swigDelegate20;
    private SwigDelegateOdDbGeoData_21 swigDelegate21;
    private SwigDelegateOdDbGeoData_22 swigDelegate22;
    private SwigDelegateOdDbGeoData_23 swigDelegate23;
    private SwigDelegateOdDbGeoData_24 swigDelegate24;
    private SwigDelegateOdDbGeoData_25 swigDelegate25;
    private SwigDelegateOdDbGeoData_26 swigDelegate26;
    private SwigDelegateOdDbGeoData_27 swigDelegate27;
    private SwigDelegateOdDbGeoData_28 swigDelegate28;
    private SwigDelegateOdDbGeoData_29 swigDelegate29;
    private SwigDelegateOdDbGeoData_30 swigDelegate30;
    private SwigDelegateOdDbGeoData_31 swigDelegate31;
    private SwigDelegateOdDbGeoData_32 swigDelegate32;
    private SwigDelegateOdDbGeoData_33 swigDelegate33;
    private SwigDelegateOdDbGeoData_34 swigDelegate34;
    private SwigDelegateOdDbGeoData_35 swigDelegate35;
    private SwigDelegateOdDbGeoData_36 swigDelegate36;
    private SwigDelegateOdDbGeoData_37 swigDelegate37;
    private SwigDelegateOdDbGeoData_38 swigDelegate38;
    private SwigDelegateOdDbGeoData_39 swigDelegate39;
    private SwigDelegateOdDbGeoData_40 swigDelegate40;
    private SwigDelegateOdDbGeoData_41 swigDelegate41;
    private SwigDelegateOdDbGeoData_42 swigDelegate42;
    private SwigDelegateOdDbGeoData_43 swigDelegate43;
    private SwigDelegateOdDbGeoData_44 swigDelegate44;
    private SwigDelegateOdDbGeoData_45 swigDelegate45;
    private SwigDelegateOdDbGeoData_46 swigDelegate46;
    private SwigDelegateOdDbGeoData_47 swigDelegate47;
    private SwigDelegateOdDbGeoData_48 swigDelegate48;
    private SwigDelegateOdDbGeoData_49 swigDelegate49;
    private SwigDelegateOdDbGeoData_50 swigDelegate50;
    private SwigDelegateOdDbGeoData_51 swigDelegate51;
    private SwigDelegateOdDbGeoData_52 swigDelegate52;
    private SwigDelegateOdDbGeoData_53 swigDelegate53;
    private SwigDelegateOdDbGeoData_54 swigDelegate54;
    private SwigDelegateOdDbGeoData_55 swigDelegate55;
    private SwigDelegateOdDbGeoData_56 swigDelegate56;
    private SwigDelegateOdDbGeoData_57 swigDelegate57;
    private SwigDelegateOdDbGeoData_58 swigDelegate58;
    private SwigDelegateOdDbGeoData_59 swigDelegate59;
    private SwigDelegateOdDbGeoData_60 swigDelegate60;
    private object locker = new object();
    /// <summary>
    /// This constructor wraps an existing native pointer, and cMemoryOwn says whether this wrapper
    /// deletes the native object in Dispose. The base constructor receives the pointer converted by
    /// OdDbGeoData_SWIGUpcast, which may differ from cPtr. swigCPtr keeps cPtr itself for the
    /// OdDbGeoData entries, so each layer uses the pointer form its own native functions expect.
    /// The attribute hides the constructor from editor completion.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbGeoData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the HandleRef used to marshal an OdDbGeoData argument. A null wrapper maps to a zero
    /// handle, so the native entry receives a null pointer instead of the call throwing a
    /// NullReferenceException. A disposed wrapper also yields a zero handle, because Dispose has
    /// already cleared swigCPtr.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbGeoData obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object at most once. It locks on this, so two threads disposing at the
    /// same time cannot both see a nonzero handle and delete it twice. The native delete runs only
    /// when this wrapper owns the memory; a non-owning wrapper just forgets its pointer.
    /// base.Dispose runs in every case, including when the handle was already zero, so the
    /// OdDbObject part is still handled by its own logic.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the native delete. If delete_OdDbGeoData throws,
            // swigCMemOwn is already false, so a later Dispose skips the delete and only zeroes
            // the handle.
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbGeoData(swigCPtr);
          }
          // With the handle zeroed, the outer check fails on later calls, so repeated Dispose
          // calls go straight to base.Dispose.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks native code to cast pObj to this class and wraps whatever pointer comes back. The
    /// outcome for an object of an unrelated class is decided by the native cast. This method does
    /// no managed type test of its own.
    /// </summary>
    public static OdDbGeoData cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDbGeoData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbGeoData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Every native call in this class is followed by this check. An error raised on the native
      // side during the call is recorded as a pending exception, and Retrieve turns it into a
      // managed exception thrown here. When that happens the already computed ret is discarded and
      // never reaches the caller.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native class descriptor for OdDbGeoData and needs no instance. Unlike cast and
    /// createObject, it passes false as the first flag to GetRXObject.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_desc(), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reports the runtime class of the native object. When a managed subclass overrides isA,
    /// native calls of isA reach that override through the director callback, and the override may
    /// in turn call base.isA. This method must then reach the native base implementation directly,
    /// which is what the explicit entry is for, so control does not bounce back into the override
    /// and recurse.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // For example, take class MyGeo : OdDbGeoData with its own isA. SwigDerivedClassHasMethod
      // with swigMethodTypes1 returns true, so OdDbGeoData_isASwigExplicitOdDbGeoData is called.
      // For a plain OdDbGeoData the check is false and OdDbGeoData_isA is used. The reflection
      // lookup runs on every call and its result is not cached.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_isASwigExplicitOdDbGeoData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_isA(swigCPtr)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Makes the same explicit-or-virtual choice as isA, using swigMethodTypes0, which holds the
    /// single OdRxClass parameter type. protocolClass is passed as its native handle, and the
    /// object that comes back is wrapped by GetRXObject.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      // The protocolClass handle is computed once in each branch of the conditional. Only the
      // selected native entry actually runs.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_queryXSwigExplicitOdDbGeoData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the id of the block table record as a new OdDbObjectId built with the ownership flag
    /// true. That wrapper takes charge of the native value the entry returns.
    /// </summary>
    public OdDbObjectId blockTableRecordId() {
      OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_blockTableRecordId(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Declared with new, so it hides a same-named OdDbObject member rather than overriding it. A
    /// call made through an OdDbObject-typed reference goes to the base member and never reaches
    /// OdDbGeoData_setBlockTableRecordId. The native status comes back as an OdResult for the
    /// caller to check; only a pending native exception is thrown.
    /// </summary>
    public new QUALENIX.Kernel.TD_RootIntegrated.OdResult setBlockTableRecordId(OdDbObjectId blockId) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setBlockTableRecordId(swigCPtr, OdDbObjectId.getCPtr(blockId));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Also hides the base member with new. objId is passed as its native handle through
    /// OdDbObjectId.getCPtr. Apart from a pending exception, the returned OdResult is the only sign
    /// of failure, so callers must inspect it.
    /// </summary>
    public new QUALENIX.Kernel.TD_RootIntegrated.OdResult postToDb(OdDbObjectId objId) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_postToDb(swigCPtr, OdDbObjectId.getCPtr(objId));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hides the base member like the two methods above, so a reference typed as OdDbObject reaches
    /// the base version instead. A failed erase is reported through the OdResult, not as an
    /// exception.
    /// </summary>
    public new QUALENIX.Kernel.TD_RootIntegrated.OdResult eraseFromDb() {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_eraseFromDb(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Casts the native int straight to OdDbGeoData_TypeOfCoordinates. C# does not check enum
    /// casts, so a number with no named member still comes back typed as this enum.
    /// </summary>
    public OdDbGeoData_TypeOfCoordinates coordinateType() {
      OdDbGeoData_TypeOfCoordinates ret = (OdDbGeoData_TypeOfCoordinates)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_coordinateType(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The enum travels as its underlying int, and managed code makes no range check. A value such
    /// as (OdDbGeoData_TypeOfCoordinates)99 reaches native code unchanged, and any rejection shows
    /// up only in the returned OdResult or as a pending exception.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setCoordinateType(OdDbGeoData_TypeOfCoordinates designCoordinateType) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setCoordinateType(swigCPtr, (int)designCoordinateType);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the returned native point with the ownership flag true, so the returned OdGePoint3d
    /// wrapper is responsible for releasing it. Each call builds a new wrapper.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d designPoint() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_designPoint(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The point is passed by its HandleRef, which keeps the argument wrapper alive until the
    /// native call returns. The point's validity is not checked on the managed side.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setDesignPoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setDesignPoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Follows the same pattern as designPoint through a separate native entry. Each call yields a
    /// fresh owning wrapper, so two calls return two distinct managed objects.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d referencePoint() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_referencePoint(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes only the reference point. Changing it does not call setDesignPoint or any other
    /// setter from managed code.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setReferencePoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setReferencePoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native double as is. Nothing is cached in managed code, so each call crosses
    /// into native code.
    /// </summary>
    public double horizontalUnitScale() {
      double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_horizontalUnitScale(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native int is cast to UnitsValue with no managed check that it names a defined member.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.UnitsValue horizontalUnits() {
      QUALENIX.Kernel.TD_RootIntegrated.UnitsValue ret = (QUALENIX.Kernel.TD_RootIntegrated.UnitsValue)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_horizontalUnits(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The double is passed by value. Any limit on its range, such as a zero or negative scale, is
    /// enforced, if at all, by native code and reported in the OdResult.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setHorizontalUnitScale(double horzUnitScale) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setHorizontalUnitScale(swigCPtr, horzUnitScale);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets only the units, sent as the UnitsValue underlying int. The scale is written by
    /// setHorizontalUnitScale through its own native entry, so managed code never changes both in
    /// one call.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setHorizontalUnits(QUALENIX.Kernel.TD_RootIntegrated.UnitsValue horizUnits) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setHorizontalUnits(swigCPtr, (int)horizUnits);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This is the vertical counterpart of horizontalUnitScale and is read from its own native
    /// entry, independent of the horizontal value.
    /// </summary>
    public double verticalUnitScale() {
      double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_verticalUnitScale(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Cast from int like horizontalUnits, with the same lack of managed range checking.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.UnitsValue verticalUnits() {
      QUALENIX.Kernel.TD_RootIntegrated.UnitsValue ret = (QUALENIX.Kernel.TD_RootIntegrated.UnitsValue)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_verticalUnits(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the double by value. As with the horizontal setter, any validation happens natively
    /// and comes back in the OdResult.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setVerticalUnitScale(double vertUnitScale) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setVerticalUnitScale(swigCPtr, vertUnitScale);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets only the vertical units. The vertical scale has its separate setter above.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setVerticalUnits(QUALENIX.Kernel.TD_RootIntegrated.UnitsValue vertUnits) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setVerticalUnits(swigCPtr, (int)vertUnits);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new OdGeVector3d built with the ownership flag true, so the caller's wrapper takes
    /// charge of the native vector returned.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upDirection() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_upDirection(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The vector goes in by HandleRef. Whether a zero-length vector is accepted is decided by
    /// native code and shown in the OdResult.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setUpDirection(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vec) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setUpDirection(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vec));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the north direction as a double from one native entry. northDirectionVector reads a
    /// 2D vector from a different entry.
    /// </summary>
    public double northDirection() {
      double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_northDirection(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the returned native 2D vector with the ownership flag true. A new wrapper is built on
    /// each call.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d northDirectionVector() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_northDirectionVector(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the other setters here, this one passes the raw IntPtr from getCPtr(north).Handle
    /// instead of the HandleRef, matching a native entry declared with an IntPtr parameter.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setNorthDirectionVector(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d north) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setNorthDirectionVector(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d.getCPtr(north).Handle);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native int is cast to OdDbGeoData_ScaleEstimationMethod without a managed check for a
    /// defined member.
    /// </summary>
    public OdDbGeoData_ScaleEstimationMethod scaleEstimationMethod() {
      OdDbGeoData_ScaleEstimationMethod ret = (OdDbGeoData_ScaleEstimationMethod)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_scaleEstimationMethod(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The enum is sent as its underlying int. The result is the native status, and the value
    /// itself is not validated here.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setScaleEstimationMethod(OdDbGeoData_ScaleEstimationMethod value) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setScaleEstimationMethod(swigCPtr, (int)value);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the stored scale factor as a double, with no managed conversion.
    /// </summary>
    public double scaleFactor() {
      double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_scaleFactor(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes value by value. Zero, negative or non-finite doubles reach native code unchanged.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setScaleFactor(double value) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setScaleFactor(swigCPtr, value);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native flag marshaled as a C# bool.
    /// </summary>
    public bool doSeaLevelCorrection() {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_doSeaLevelCorrection(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sends the flag and returns the native status. Nothing else is changed from managed code.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setDoSeaLevelCorrection(bool seaLevelCorrectionOn) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setDoSeaLevelCorrection(swigCPtr, seaLevelCorrectionOn);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the stored elevation as a double read directly from native code.
    /// </summary>
    public double seaLevelElevation() {
      double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_seaLevelElevation(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// value is forwarded unchanged, so range rules are native-only.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setSeaLevelElevation(double value) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setSeaLevelElevation(swigCPtr, value);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the stored projection radius as a double.
    /// </summary>
    public double coordinateProjectionRadius() {
      double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_coordinateProjectionRadius(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards value unchanged. Any rejection, for example of a non-positive radius, comes back
    /// only in the OdResult.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setCoordinateProjectionRadius(double value) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setCoordinateProjectionRadius(swigCPtr, value);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the coordinate system text marshaled from the native entry into a managed string.
    /// The text is only passed through, not parsed or checked here.
    /// </summary>
    public string coordinateSystem() {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_coordinateSystem(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The string is marshaled to native code as given. Any interpretation or rejection of its
    /// content happens natively and is reported through the OdResult.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setCoordinateSystem(string sCoordinateSystem) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setCoordinateSystem(swigCPtr, sCoordinateSystem);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the tag text from native code as a managed string, without managed processing.
    /// </summary>
    public string geoRSSTag() {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_geoRSSTag(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// rssTag is forwarded as is. Setting it touches no other property from managed code.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setGeoRSSTag(string rssTag) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setGeoRSSTag(swigCPtr, rssTag);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the stored text as a managed string, passed through from native code.
    /// </summary>
    public string observationFrom() {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_observationFrom(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// from is marshaled unchanged, and the native result is returned for the caller to check.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setObservationFrom(string from) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setObservationFrom(swigCPtr, from);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same pattern as observationFrom, read from its own native entry.
    /// </summary>
    public string observationTo() {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_observationTo(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// to is marshaled unchanged to native code.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setObservationTo(string to) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setObservationTo(swigCPtr, to);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the stored coverage text as a managed string.
    /// </summary>
    public string observationCoverage() {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_observationCoverage(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// coverage is passed through. Any validation is native and reported in the OdResult.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setObservationCoverage(string coverage) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setObservationCoverage(swigCPtr, coverage);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the count of stored mesh points as an int, reading it from native code on each call.
    /// </summary>
    public int numMeshPoints() {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_numMeshPoints(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// index is passed without a managed bounds check, so an out-of-range index is handled by
    /// native code and reported through the OdResult or a pending exception. srcPt and dstPt go in
    /// by handle, so the native entry works on the caller's point objects themselves.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult getMeshPointMap(int index, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d srcPt, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d dstPt) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_getMeshPointMap(swigCPtr, index, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(srcPt), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(dstPt));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The two arrays are passed as raw native pointers taken from their HandleRefs. Both array
    /// objects must therefore be live wrappers when this is called.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult getMeshPointMaps(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray srcPts, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray dstPts) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_getMeshPointMaps(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray.getCPtr(srcPts).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray.getCPtr(dstPts).Handle);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// index is sent as a plain int with no managed range check. The two points go in by handle,
    /// and native code decides how an index relates to existing entries.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult addMeshPointMap(int index, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d srcPt, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d dstPt) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_addMeshPointMap(swigCPtr, index, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(srcPt), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(dstPt));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes both arrays as raw pointers, like getMeshPointMaps. Any requirement that the two
    /// arrays have equal length is left to native code.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setMeshPointMaps(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray srcPts, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray dstPts) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_setMeshPointMaps(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray.getCPtr(srcPts).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray.getCPtr(dstPts).Handle);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Makes a single native call with no arguments besides this object. The result is the native
    /// status only.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult resetMeshPointMaps() {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_resetMeshPointMaps(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the count of stored mesh faces as an int, read on each call.
    /// </summary>
    public int numMeshFaces() {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_numMeshFaces(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The three out ints are filled by the P/Invoke call itself. When a pending exception is
    /// thrown afterwards, the caller never sees those values.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult getMeshFace(int faceIndex, out int p0, out int p1, out int p2) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_getMeshFace(swigCPtr, faceIndex, out p0, out p1, out p2);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// faceIndex and the three point indices are plain ints with no managed validation against
    /// numMeshPoints or numMeshFaces.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult addMeshFace(int faceIndex, int p0, int p1, int p2) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_addMeshFace(swigCPtr, faceIndex, p0, p1, p2);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Makes the same explicit-or-virtual choice as isA, using swigMethodTypes21. That index
    /// matches delegate 21 in SwigDirectorConnect, so both reflection checks agree on whether
    /// dwgInFields is overridden.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_dwgInFieldsSwigExplicitOdDbGeoData(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This method returns nothing, but the pending-exception check still runs after the call, so a
    /// native failure during writing surfaces as an exception here.
    /// </summary>
    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_dwgOutFieldsSwigExplicitOdDbGeoData(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Uses swigMethodTypes23, which holds the OdDbDxfFiler type, to detect an override. The
    /// selected native entry then reads fields from the filer.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_dxfInFieldsSwigExplicitOdDbGeoData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses swigMethodTypes24 for the override check. Like dwgOutFields, a failure can appear only
    /// through the pending-exception check.
    /// </summary>
    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_dxfOutFieldsSwigExplicitOdDbGeoData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Uses swigMethodTypes2, which holds a single OdRxObject parameter, so an override taking a
    /// narrower parameter type is not matched as overriding this method.
    /// </summary>
    public override void copyFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pSource) {
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_copyFromSwigExplicitOdDbGeoData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_copyFrom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// In this point overload, dwgPt and geoPt are both passed by handle, so the native entry works
    /// on the caller's point objects and the OdResult reports the status. The overload below
    /// reaches a separate native entry, __SWIG_1.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult transformToLonLatAlt(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d dwgPt, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d geoPt) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_transformToLonLatAlt__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(dwgPt), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(geoPt));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// In this scalar overload, x, y and z go in by value, and lon, lat and alt come back as out
    /// doubles filled by the native call. No point wrappers are needed.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult transformToLonLatAlt(double x, double y, double z, out double lon, out double lat, out double alt) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_transformToLonLatAlt__SWIG_1(swigCPtr, x, y, z, out lon, out lat, out alt);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This is the inverse of the point overload of transformToLonLatAlt, again working on the
    /// caller's two point objects by handle.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult transformFromLonLatAlt(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d geoPt, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d dwgPt) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_transformFromLonLatAlt__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(geoPt), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(dwgPt));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The scalar inverse takes lon, lat and alt by value and returns x, y and z as out doubles
    /// from the native call.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult transformFromLonLatAlt(double lon, double lat, double alt, out double x, out double y, out double z) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_transformFromLonLatAlt__SWIG_1(swigCPtr, lon, lat, alt, out x, out y, out z);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Makes one native call that takes only this object and returns its status. Managed code does
    /// not call it automatically from any setter.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult updateTransformationMatrix() {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_updateTransformationMatrix(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the point and vector getters, the matrix wrapper is created with the ownership flag
    /// false. Disposing the returned OdGeMatrix3d therefore does not release the native matrix.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getMatrixToLLA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_getMatrixToLLA(swigCPtr), false);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a non-owning wrapper like getMatrixToLLA, from a different native entry.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getMatrixFromLLA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_getMatrixFromLLA(swigCPtr), false);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a non-owning wrapper as well. Each call creates a new managed wrapper object.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getMatrixLocalToLLA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_getMatrixLocalToLLA(swigCPtr), false);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a non-owning matrix wrapper, like the other three getMatrix methods.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getMatrixLocalFromLLA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_getMatrixLocalFromLLA(swigCPtr), false);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// ptIn and ptOut are 2D points passed by handle, and the OdResult reports whether the native
    /// mapping succeeded.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult meshTransformToLLA(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ptIn, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ptOut) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_meshTransformToLLA(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(ptIn), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(ptOut));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This is the reverse direction of meshTransformToLLA, with the same handle-based argument
    /// passing.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult meshTransformFromLLA(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ptIn, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ptOut) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_meshTransformFromLLA(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(ptIn), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(ptOut));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes a transformer reference in and out of native code. The caller's variable may end up
    /// null, unchanged, or pointing to a newly wrapped object, depending on the pointer native code
    /// leaves behind.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult getSimpleTransformerToLLA(ref OdDbGeoCoordinateSystemTransformer pTransformer) {
      // A null pTransformer goes in as a zero pointer; otherwise the wrapper's current native
      // pointer is sent.
      global::System.IntPtr cPtr_pTransformer = ((pTransformer == null) ? new global::System.IntPtr(0) : OdDbGeoCoordinateSystemTransformer.getCPtr(pTransformer).Handle);
      // Remembers the pointer that went in, so the finally block can tell whether native code
      // replaced it.
      global::System.IntPtr tmp_pTransformer = cPtr_pTransformer;
      try
      {
        // cPtr_pTransformer is passed by ref, so the native entry can overwrite it with a
        // different object pointer or with zero.
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_getSimpleTransformerToLLA(swigCPtr, ref cPtr_pTransformer);
        if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      finally
      {
        // This block runs even when the pending-exception check throws. A zero pointer after the
        // call sets pTransformer to null. A pointer that differs from the input replaces the
        // caller's reference with a new wrapper from GetRXObject. An unchanged pointer keeps the
        // caller's wrapper. For example, if the caller passes null (0 in) and native code writes a
        // nonzero pointer P, then P differs from 0 and the caller receives a new wrapper for P.
        if (cPtr_pTransformer == global::System.IntPtr.Zero)
          pTransformer = null;
        else if (cPtr_pTransformer != tmp_pTransformer)
          pTransformer = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbGeoCoordinateSystemTransformer>(cPtr_pTransformer, true, true);
      }
    }

    /// <summary>
    /// Uses the same in-and-out reference protocol as getSimpleTransformerToLLA, through the
    /// FromLLA native entry.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult getSimpleTransformerFromLLA(ref OdDbGeoCoordinateSystemTransformer pTransformer) {
      global::System.IntPtr cPtr_pTransformer = ((pTransformer == null) ? new global::System.IntPtr(0) : OdDbGeoCoordinateSystemTransformer.getCPtr(pTransformer).Handle);
      global::System.IntPtr tmp_pTransformer = cPtr_pTransformer;
      try
      {
        QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_getSimpleTransformerFromLLA(swigCPtr, ref cPtr_pTransformer);
        if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      finally
      {
        // Applies the same three cases as above: zero yields null, a changed pointer yields a new
        // wrapper, and the same pointer keeps the original.
        if (cPtr_pTransformer == global::System.IntPtr.Zero)
          pTransformer = null;
        else if (cPtr_pTransformer != tmp_pTransformer)
          pTransformer = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbGeoCoordinateSystemTransformer>(cPtr_pTransformer, true, true);
      }
    }

    /// <summary>
    /// Asks native code for the class name of the object at ptr. Because it is static and takes a
    /// bare pointer, it works without an existing wrapper for that object.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native object and wraps it, with true as the first flag to GetRXObject as in
    /// cast. Any native failure comes back as a pending exception, not as a null result.
    /// </summary>
    public static OdDbGeoData createObject() {
      OdDbGeoData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbGeoData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_createObject(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a delegate for each overridable method that the runtime type overrides and registers
    /// all 61 slots with native code in a single call. Slots for methods that are not overridden
    /// stay null.
    /// </summary>
    private void SwigDirectorConnect() {
      // Each check uses the type list with the same index as the delegate, so a change to an
      // override's signature must be matched in the corresponding swigMethodTypes array.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbGeoData_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbGeoData_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbGeoData_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbGeoData_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbGeoData_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbGeoData_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbGeoData_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbGeoData_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbGeoData_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbGeoData_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbGeoData_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbGeoData_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbGeoData_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbGeoData_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbGeoData_14(SwigDirectorMethodsubHandOverTo);
      // The three subSwapIdWith overloads get separate slots, 15, 16 and 17, each with its own
      // type list. A subclass overriding only the two-argument form fills slot 16 alone.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbGeoData_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbGeoData_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbGeoData_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbGeoData_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbGeoData_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbGeoData_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbGeoData_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbGeoData_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbGeoData_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbGeoData_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbGeoData_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbGeoData_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbGeoData_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbGeoData_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbGeoData_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbGeoData_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbGeoData_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbGeoData_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbGeoData_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbGeoData_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbGeoData_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbGeoData_36(SwigDirectorMethodcopied);
      // erased has two overloads with separate slots, 37 and 38, which are distinguished by
      // whether the bool parameter is present.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbGeoData_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbGeoData_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbGeoData_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbGeoData_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbGeoData_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbGeoData_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbGeoData_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbGeoData_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbGeoData_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbGeoData_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbGeoData_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbGeoData_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbGeoData_49(SwigDirectorMethodcopyMeFrom);
      // getObjectSaveVersion is detected in two forms. Slot 50's type list uses a by-ref
      // MaintReleaseVer, so only an override with a ref or out parameter of that type matches it.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbGeoData_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbGeoData_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbGeoData_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbGeoData_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbGeoData_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbGeoData_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbGeoData_56(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbGeoData_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbGeoData_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbGeoData_59(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbGeoData_60(SwigDirectorMethodsubGetClassID);
      // All 61 delegates are passed in fixed order. The native side gets null for every slot whose
      // method was not overridden, and the fields keep the delegates that were created alive.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
    }

    /// <summary>
    /// Tells whether the runtime type declares its own version of a method. It looks the method up
    /// by name and exact parameter types on GetType(), including non-public instance methods, then
    /// checks where that method is declared.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // GetMethod searches the runtime type, so for a plain OdDbGeoData the match is this class's
      // own declaration. When no method matches, methodInfo is null and the next line throws a
      // NullReferenceException.
      global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for OdDbGeoData itself and for its base classes, so the result is
      // true only for a declaration in a class derived from OdDbGeoData. For example, an isA
      // declared in MyGeo gives true, while the isA declared here gives false.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbGeoData));
      return hasDerivedMethod;
    }

    /// <summary>
    /// The callback from native code for queryX. It wraps the incoming class pointer, calls the
    /// managed virtual queryX, which dispatches to the subclass override, and returns the handle of
    /// the result. This callback has no try/catch.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Calls the managed isA, which runs the override, and hands its class handle back to native
    /// code.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// The native callback for copyFrom wraps pSource and calls the managed virtual. The catch
    /// clauses convert any managed exception into a native error, so the native caller receives an
    /// error it can handle instead of a managed exception unwinding through native frames.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Converts the managed enum result of drawableType to int for native code, with no exception
    /// handling in this callback.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    /// <summary>
    /// Returns the bool from the managed isPersistent override directly.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// The body is wrapped in a Func, so each catch branch can end with throw ex. A method
    /// returning IntPtr must return or throw on every path, and a call to a native helper alone
    /// does not satisfy that rule.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {global::System.Func<global::System.IntPtr> wrapperFunc = () => {
      try {
        global::System.Runtime.InteropServices.HandleRef h = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return h.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        // ex is rethrown after the native helper is called, so control never reaches the end of
        // the lambda without a value.
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    };
    return wrapperFunc();}

    /// <summary>
    /// Wraps pNode as an OdGsCache and forwards it to the managed setGsNode. Exceptions are
    /// converted in the same way as in the copyFrom callback.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
      try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Returns the native handle of the OdGsCache from the managed gsNode, with no exception
    /// conversion.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the viewport-draw pointer and returns the uint flags from the managed override
    /// unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Passes the uint result of subRegenSupportFlags straight back to native code.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// This is the only id callback here that builds its OdDbObjectId with the ownership flag true.
    /// The other id callbacks in this class pass false.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
      try {
        setOwnerId(new OdDbObjectId(ownerId, true));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Casts mode from int to OdDb_OpenMode on the way in and casts the result back to int on the
    /// way out.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((OdDb_OpenMode)mode);
    }

    /// <summary>
    /// Has no arguments and no return value; only exceptions from subClose are converted.
    /// </summary>
    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Forwards erasing and casts the managed result to int for native code.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    /// <summary>
    /// Wraps pNewObject as an OdDbObject without ownership before calling subHandOverTo.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
      try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Each subSwapIdWith overload builds a non-owning OdDbObjectId around otherId and forwards the
    /// flags unchanged.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// This two-argument overload goes to the matching managed overload, chosen by argument count
    /// at compile time.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// This one-argument overload calls subSwapIdWith with the id only.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// A zero pAuditInfo becomes null; any other value becomes a non-owning OdDbAuditInfo. The
    /// override must therefore handle a null audit info.
    /// </summary>
    private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
      try {
        audit((pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Wraps the filer and returns the managed result as int. Exceptions are not converted here.
    /// </summary>
    private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
      return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Converts exceptions from dxfOut in the same way as the other void callbacks.
    /// </summary>
    private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
      try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Reached from native code only when slot 21 was filled, which happens when a subclass
    /// overrides dwgInFields. The override can then call base.dwgInFields, which takes the explicit
    /// native entry.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Forwards the DWG filer to the managed dwgOutFields and converts any exception. A subclass
    /// calling base.dwgOutFields reaches the explicit native entry.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Wraps the DXF filer and returns the int result of dxfInFields, with no exception conversion.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Forwards to dxfOutFields and converts exceptions.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Wraps the DXF filer for dxfInFields_R12 and returns its int result.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
      return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Forwards the DXF filer to dxfOutFields_R12 with exception conversion.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
      try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Returns the managed mergeStyle result as int.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// regappName arrives as a native wide string marshaled by the LPWStr attribute, and the
    /// OdResBuf result is returned as its handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
      return OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    /// <summary>
    /// Wraps pRb as a non-owning OdResBuf and forwards it to setXData.
    /// </summary>
    private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
      try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Wraps both the undo filer and the class pointer before calling applyPartialUndo.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
      try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Builds a non-owning OdDbObjectId around objId for addPersistentReactor.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
      try {
        addPersistentReactor(new OdDbObjectId(objId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Follows the same non-owning id pattern for removePersistentReactor.
    /// </summary>
    private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
      try {
        removePersistentReactor(new OdDbObjectId(objId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Wraps the sub-object as a non-owning OdDbObject for recvPropagateModify.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
      try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Takes no arguments and only converts exceptions from xmitPropagateModify.
    /// </summary>
    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// idMap arrives as packed data. It is unpacked into the mapping pointer and an update token,
    /// the mapping is passed by ref to the override, and native code is told afterwards if the
    /// override replaced the mapping.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
      // director_UnpackData splits idMap into data, the mapping object pointer, and mem, which is
      // used later to report a replacement.
      global::System.IntPtr data, mem; QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out data, out mem);
      // This wrapper is passed by ref, so the override may assign a different OdDbIdMapping to it.
      OdDbIdMapping @idMap_helper = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(data, false, true);
      try {
        appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref @idMap_helper);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      } finally {
        // This runs in finally, so the replacement check and the release happen whether
        // appendToOwner returned or an exception was converted.
        global::System.IntPtr d = OdDbIdMapping.getCPtr(@idMap_helper).Handle;
        // The update function is called only when the override changed the mapping. For example,
        // if data was D and the override left it, d equals D and no update is sent.
        if (data != d)
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(mem, d);
        // The packed idMap is freed after the comparison and update, so data and mem are still
        // valid while they are used.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Wraps both object pointers as non-owning OdDbObject wrappers for copied.
    /// </summary>
    private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
      try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Forwards erasing along with the wrapped object to the two-argument erased overload.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Calls the one-argument erased overload, a separate slot from the one above.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Wraps the object for goodbye with exception conversion, like the other notification
    /// callbacks.
    /// </summary>
    private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
      try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Forwards the wrapped object to openedForModify.
    /// </summary>
    private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
      try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Forwards the wrapped object to modified.
    /// </summary>
    private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
      try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Wraps both the object and its sub-object for subObjModified.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
      try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Forwards the wrapped object to modifyUndone.
    /// </summary>
    private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
      try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Forwards the wrapped object to modifiedXData.
    /// </summary>
    private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
      try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Forwards the wrapped object to unappended.
    /// </summary>
    private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
      try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Forwards the wrapped object to reappended.
    /// </summary>
    private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
      try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Receives an id rather than an object and wraps it as a non-owning OdDbObjectId.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
      try {
        objectClosed(new OdDbObjectId(objectId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Forwards the wrapped object to modifiedGraphics.
    /// </summary>
    private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
      try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Wraps pSource as an OdRxObject for copyMeFrom.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
      try {
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Wraps the filer as OdDbFiler and returns the save version as int. This callback has no
    /// exception conversion.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    /// <summary>
    /// The one-argument form calls the matching managed overload.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Casts ver to DwgVersion, wraps replaceId without ownership, and returns the handle of the
    /// object the override produces.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// This overload also casts format to OdDb_SaveType before calling decomposeForSave.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// A zero pAuditInfo becomes null, as in audit. The format and version ints are cast to their
    /// enums.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
      try {
        composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Returns the handle of the OdGiDrawable from the managed drawable.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddrawable() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// Uses the same Func wrapper as the id callback, so each catch can rethrow after forwarding
    /// the error. fieldName arrives as an LPWStr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {global::System.Func<global::System.IntPtr> wrapperFunc = () => {
      try {
        global::System.Runtime.InteropServices.HandleRef h = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
        return h.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    };
    return wrapperFunc();}

    /// <summary>
    /// Builds the incoming id with the ownership flag true, unlike the non-owning ids in the
    /// reactor callbacks.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
      return (int)removeField(new OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// The string form of removeField returns an id handle and needs the Func wrapper, because
    /// every catch path must end in a throw.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {global::System.Func<global::System.IntPtr> wrapperFunc = () => {
      try {
        global::System.Runtime.InteropServices.HandleRef h = OdDbObjectId.getCPtr(removeField(fieldName));
        return h.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (global::System.Exception ex) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    };
    return wrapperFunc();}

    /// <summary>
    /// Wraps pClass and returns the class handle chosen by the managed saveAsClass.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// Passes the raw pClsid pointer to the managed subGetClassID unchanged and returns its result
    /// as int.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
      return (int)subGetClassID(pClsid);
    }

    /// <summary>
    /// These are the parameter type lists for the reflection lookup, one per overridable method,
    /// with indexes matching the delegate fields. GetMethod compares them with the override's
    /// parameter types, so a list that disagrees with an override's signature makes that override
    /// invisible to the check.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array selects the parameterless overload, as used here for isA.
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
    /// The subSwapIdWith lists differ only in length, which is enough for GetMethod to tell the
    /// three overloads apart.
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
    /// MakeByRefType matches the ref OdDbIdMapping parameter. A plain typeof would find no method
    /// with a by-ref parameter.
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
    /// The by-ref MaintReleaseVer type lets the lookup match an override declared with a ref or out
    /// parameter of that type.
    /// </summary>
    private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(OdDbFiler) };
    /// <summary>
    /// The by-ref bool matches the out exchangeXData parameter of decomposeForSave.
    /// </summary>
    private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
    private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(string), typeof(OdDbField) };
    private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// Lists IntPtr for subGetClassID, because that override takes the class id pointer directly.
    /// </summary>
    private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(global::System.IntPtr) };

    /// <summary>
    /// These are the signatures native code uses to call back into the SwigDirectorMethod methods.
    /// Object arguments and results are raw IntPtr values, and enums travel as int.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbGeoData_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdDbGeoData_1();
    public delegate void SwigDelegateOdDbGeoData_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdDbGeoData_3();
    public delegate bool SwigDelegateOdDbGeoData_4();
    public delegate global::System.IntPtr SwigDelegateOdDbGeoData_5();
    public delegate void SwigDelegateOdDbGeoData_6(global::System.IntPtr pNode);
    public delegate global::System.IntPtr SwigDelegateOdDbGeoData_7();
    public delegate uint SwigDelegateOdDbGeoData_8(global::System.IntPtr vd);
    public delegate uint SwigDelegateOdDbGeoData_9();
    public delegate void SwigDelegateOdDbGeoData_10(global::System.IntPtr ownerId);
    public delegate int SwigDelegateOdDbGeoData_11(int mode);
    public delegate void SwigDelegateOdDbGeoData_12();
    public delegate int SwigDelegateOdDbGeoData_13(bool erasing);
    public delegate void SwigDelegateOdDbGeoData_14(global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbGeoData_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbGeoData_16(global::System.IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbGeoData_17(global::System.IntPtr otherId);
    public delegate void SwigDelegateOdDbGeoData_18(global::System.IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbGeoData_19(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbGeoData_20(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbGeoData_21(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbGeoData_22(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbGeoData_23(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbGeoData_24(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbGeoData_25(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbGeoData_26(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbGeoData_27();
    /// <summary>
    /// The LPWStr attribute marshals the name as a native wide-character string pointer into a
    /// managed string.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbGeoData_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
    public delegate void SwigDelegateOdDbGeoData_29(global::System.IntPtr pRb);
    public delegate void SwigDelegateOdDbGeoData_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
    public delegate void SwigDelegateOdDbGeoData_31(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbGeoData_32(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbGeoData_33(global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbGeoData_34();
    /// <summary>
    /// idMap is the packed pointer that SwigDirectorMethodappendToOwner unpacks and frees.
    /// </summary>
    public delegate void SwigDelegateOdDbGeoData_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
    public delegate void SwigDelegateOdDbGeoData_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbGeoData_37(global::System.IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbGeoData_38(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbGeoData_39(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbGeoData_40(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbGeoData_41(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbGeoData_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbGeoData_43(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbGeoData_44(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbGeoData_45(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbGeoData_46(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbGeoData_47(global::System.IntPtr objectId);
    public delegate void SwigDelegateOdDbGeoData_48(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbGeoData_49(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdDbGeoData_50(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbGeoData_51(global::System.IntPtr pFiler);
    /// <summary>
    /// This delegate receives exchangeXData by value.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbGeoData_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate global::System.IntPtr SwigDelegateOdDbGeoData_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate void SwigDelegateOdDbGeoData_54(int format, int version, global::System.IntPtr pAuditInfo);
    public delegate global::System.IntPtr SwigDelegateOdDbGeoData_55();
    public delegate global::System.IntPtr SwigDelegateOdDbGeoData_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);
    public delegate int SwigDelegateOdDbGeoData_57(global::System.IntPtr fieldId);
    public delegate global::System.IntPtr SwigDelegateOdDbGeoData_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
    public delegate global::System.IntPtr SwigDelegateOdDbGeoData_59(global::System.IntPtr pClass);
    /// <summary>
    /// pClsid stays a raw IntPtr across the boundary, matching the IntPtr entry in
    /// swigMethodTypes60.
    /// </summary>
    public delegate int SwigDelegateOdDbGeoData_60(global::System.IntPtr pClsid);
  }
}
