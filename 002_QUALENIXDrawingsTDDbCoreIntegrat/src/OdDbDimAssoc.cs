/*
 * Wraps a native OdDbDimAssoc object for managed code. Each public method passes the native
 * pointer held in swigCPtr to an entry in TD_DbCoreIntegrated_GlobalsPINVOKE, rethrows any
 * exception the native side left pending, and converts int results to enums such as OdResult.
 * Overridable methods use reflection to choose between a plain and an explicit native entry,
 * depending on whether a managed subclass overrides them. In the other direction,
 * SwigDirectorConnect hands native code a delegate for each overridden virtual. The private
 * SwigDirectorMethod callbacks then turn raw pointers back into wrappers, call the managed virtual
 * and pass managed exceptions back to native code.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed wrapper over the native object. It derives from OdDbObject, so all base members work
    /// on the same native instance through the pointer that the base class receives.
    /// </summary>
    public class OdDbDimAssoc : OdDbObject {
    /// <summary>
    /// Native pointer to this object as the OdDbDimAssoc type, paired with this wrapper in a
    /// HandleRef so the wrapper stays reachable while a P/Invoke call using it is in progress.
    /// Dispose sets it back to IntPtr.Zero, and every later call then passes a null native pointer.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();

    /// <summary>
    /// The base class receives the pointer after OdDbDimAssoc_SWIGUpcast converts it to the base
    /// type, while this class keeps the unconverted cPtr for its own entries. cMemoryOwn decides
    /// whether Dispose deletes the native object. The attribute hides the constructor from editor
    /// completion, since callers normally get instances from createObject, cast or the wrapping
    /// helper.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public OdDbDimAssoc(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      /// <summary>
      /// Returns the raw handle of a wrapper for passing to native entries. A null wrapper yields a
      /// HandleRef with IntPtr.Zero, so native code receives a null pointer instead of the call
      /// failing with a NullReferenceException in managed code.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbDimAssoc obj) {
        if (obj != null) return obj.swigCPtr;
        else return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }

      /// <summary>
      /// Releases the native object once. The ownership flag is tested and cleared inside the lock,
      /// so two threads or a repeated call cannot both reach delete_OdDbDimAssoc.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          // A zero handle means this wrapper was already disposed or never had an object, so this
          // class has nothing more to release and only the base disposal runs.
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              // The flag is cleared before the native delete. If delete fails or Dispose runs
              // again, the wrapper no longer counts as the owner and will not try to free the same
              // memory a second time.
              swigCMemOwn = false;
              TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbDimAssoc(swigCPtr);
            }
            // The handle is zeroed even for a wrapper that never owned the object, so the wrapper
            // stops referring to native memory whose lifetime it does not control.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          // The base disposal runs on every call, including when the handle was already zero, so
          // the base class can clear its own copy of the upcast pointer.
          base.Dispose(disposing);
        }
      }

    /// <summary>
    /// Converts any OdRxObject wrapper to this type through the native cast entry. The native
    /// pointer of pObj goes in, and the resulting pointer is wrapped as OdDbDimAssoc, so the result
    /// depends on the native object behind pObj, not on the managed type of pObj.
    /// </summary>
    public static OdDbDimAssoc cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDbDimAssoc ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDimAssoc>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // The native entry cannot throw across the P/Invoke boundary, so it records its failure in
      // SWIGPendingException. This check turns that record into a managed exception before ret is
      // returned. The same two-line check follows every native call in this class.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static accessor for the runtime class descriptor of this type. It needs no instance and no
    /// swigCPtr, so it can be used before any object exists, for example as the protocolClass
    /// argument of queryX on another object.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_desc(), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the runtime class of the native object. When a managed subclass overrides isA,
    /// SwigDerivedClassHasMethod is true and the explicit entry runs the native OdDbDimAssoc
    /// implementation directly. This lets base.isA() in the override avoid dispatching back through
    /// the director into the override itself.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_isASwigExplicitOdDbDimAssoc(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_isA(swigCPtr)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks the native object for a protocol extension of the class protocolClass. The result is
    /// wrapped as a plain OdRxObject and may be cast by the caller. The swigMethodTypes0 signature
    /// must match the override's parameter list exactly for the override check to find it.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_queryXSwigExplicitOdDbDimAssoc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads this object's fields from a DWG filer. The native entry returns an int status that is
    /// cast to OdResult without a range check, so any code the native side returns appears
    /// unchanged as the enum value.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_dwgInFieldsSwigExplicitOdDbDimAssoc(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Writes this object's fields to a DWG filer. It chooses the explicit entry when a subclass
    /// overrides it, so an override that calls base.dwgOutFields writes the native fields once
    /// instead of calling itself again.
    /// </summary>
    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_dwgOutFieldsSwigExplicitOdDbDimAssoc(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// DXF counterpart of dwgInFields. It uses the same pattern of override check, native call,
    /// pending-exception check and int-to-OdResult cast.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_dxfInFieldsSwigExplicitOdDbDimAssoc(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// DXF counterpart of dwgOutFields, with the same override-dependent choice of native entry.
    /// </summary>
    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_dxfOutFieldsSwigExplicitOdDbDimAssoc(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the id stored in the native object as a new OdDbObjectId wrapper, created with true
    /// for its second constructor argument. Each call builds a fresh wrapper.
    /// </summary>
    public OdDbObjectId dimObjId() {
      OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_dimObjId(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores dimId in the native object through its handle. A null dimId reaches native code as a
    /// null pointer through OdDbObjectId.getCPtr.
    /// </summary>
    public void setDimObjId(OdDbObjectId dimId) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_setDimObjId(swigCPtr, OdDbObjectId.getCPtr(dimId));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The overload without arguments returns the whole flag value as an int from native entry
    /// __SWIG_0. The pointIndex overload below calls a separate entry and returns a bool.
    /// </summary>
    public int assocFlag() {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_assocFlag__SWIG_0(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Queries the flag for one point index. pointIndex is passed unchanged and is not checked
    /// against kMaxPointRefs here.
    /// </summary>
    public bool assocFlag(int pointIndex) {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_assocFlag__SWIG_1(swigCPtr, pointIndex);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Replaces the whole int flag value in one native call. Compare setAssocFlag(pointIndex,
    /// flagValue), which sets the flag for a single index.
    /// </summary>
    public void setAssocFlag(int assocFlag) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_setAssocFlag__SWIG_0(swigCPtr, assocFlag);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sets the flag for one index. The index goes to native code without any range check in this
    /// wrapper.
    /// </summary>
    public void setAssocFlag(int pointIndex, bool flagValue) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_setAssocFlag__SWIG_1(swigCPtr, pointIndex, flagValue);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the point reference at pointIndex, wrapped through the helper from the raw native
    /// pointer. pointIndex is not validated in managed code.
    /// </summary>
    public OdDbOsnapPointRef pointRef(int pointIndex) {
      OdDbOsnapPointRef ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbOsnapPointRef>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_pointRef(swigCPtr, pointIndex), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores a point reference at pointIndex. Passing null sends a null native pointer through
    /// OdDbOsnapPointRef.getCPtr.
    /// </summary>
    public void setPointRef(int pointIndex, OdDbOsnapPointRef pOsnapPointRef) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_setPointRef(swigCPtr, pointIndex, OdDbOsnapPointRef.getCPtr(pOsnapPointRef));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Native code returns an int that is cast to OdDbDimAssoc_RotatedDimType. C# enum casts do not
    /// validate, so an unknown code comes back as an unnamed enum value.
    /// </summary>
    public OdDbDimAssoc_RotatedDimType rotatedDimType() {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_rotatedDimType(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdDbDimAssoc_RotatedDimType)ret;
    }

    /// <summary>
    /// The enum is cast to int for the native call. A value outside the defined members is passed
    /// through as its raw number.
    /// </summary>
    public void setRotatedDimType(OdDbDimAssoc_RotatedDimType dimType) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_setRotatedDimType(swigCPtr, (int)dimType);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards to the native entry with no arguments and no result. Failures appear only as a
    /// pending exception thrown after the call.
    /// </summary>
    public void addToPointRefReactor() {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_addToPointRefReactor(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overload taking isAdd; it maps to native entry __SWIG_0. The parameterless overload below
    /// uses __SWIG_1, and the value used in place of isAdd there is decided natively.
    /// </summary>
    public void addToDimensionReactor(bool isAdd) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_addToDimensionReactor__SWIG_0(swigCPtr, isAdd);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Parameterless form that calls its own native entry, __SWIG_1, rather than calling the bool
    /// overload.
    /// </summary>
    public void addToDimensionReactor() {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_addToDimensionReactor__SWIG_1(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Removes the point reference chosen by ptType and returns the native status as OdResult.
    /// ptType is passed as a plain int without validation.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult removePointRef(int ptType) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_removePointRef(swigCPtr, ptType);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Full form of updateDimension. Each of the three overloads calls a separate native entry
    /// (__SWIG_0, __SWIG_1, __SWIG_2), so the shorter forms do not route through this one.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult updateDimension(bool update, bool skipReactors) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_updateDimension__SWIG_0(swigCPtr, update, skipReactors);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// One-argument form; the value for skipReactors is supplied by the native entry __SWIG_1.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult updateDimension(bool update) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_updateDimension__SWIG_1(swigCPtr, update);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Form without arguments, calling native entry __SWIG_2. The status is cast to OdResult like
    /// the other forms.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult updateDimension() {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_updateDimension__SWIG_2(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Form with force, calling native entry __SWIG_0. The parameterless overload below calls
    /// __SWIG_1.
    /// </summary>
    public void removeAssociativity(bool force) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_removeAssociativity__SWIG_0(swigCPtr, force);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Parameterless form; the native entry decides the value used in place of force.
    /// </summary>
    public void removeAssociativity() {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_removeAssociativity__SWIG_1(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads a bool from the native object; there is no managed caching, so every call crosses to
    /// native code.
    /// </summary>
    public bool isTransSpatial() {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_isTransSpatial(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes the bool straight through to the native object.
    /// </summary>
    public void setTransSpatial(bool value) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_setTransSpatial(swigCPtr, value);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes dimId, dimAssocId and isActive to native entry __SWIG_0 and returns its status. Null
    /// ids become null native pointers through OdDbObjectId.getCPtr.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult post(OdDbObjectId dimId, OdDbObjectId dimAssocId, bool isActive) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_post__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(dimId), OdDbObjectId.getCPtr(dimAssocId), isActive);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Two-id form that calls native entry __SWIG_1, leaving the isActive value to the native side.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult post(OdDbObjectId dimId, OdDbObjectId dimAssocId) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_post__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(dimId), OdDbObjectId.getCPtr(dimAssocId));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Passes the native handle of the caller's geomIds array together with this object. The
    /// OdResult status tells whether the native call succeeded, and the same array object is the
    /// one the native side receives.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult getDimAssocGeomIds(OdDbObjectIdArray geomIds) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_getDimAssocGeomIds(swigCPtr, OdDbObjectIdArray.getCPtr(geomIds));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Returns a bool computed by native code on each call.
    /// </summary>
    public bool isAllGeomErased() {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_isAllGeomErased(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Notification override using the same dispatch rule as isA. With a managed override present
    /// it calls the explicit native entry, so base.modifiedGraphics inside that override runs the
    /// native OdDbDimAssoc version.
    /// </summary>
    public override void modifiedGraphics(OdDbObject pObj) {
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_modifiedGraphicsSwigExplicitOdDbDimAssoc(swigCPtr, OdDbObject.getCPtr(pObj)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_modifiedGraphics(swigCPtr, OdDbObject.getCPtr(pObj));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Notification with the original and the new object. Both are passed as native handles, and a
    /// null wrapper becomes a null pointer.
    /// </summary>
    public override void copied(OdDbObject pObj, OdDbObject pNewObj) {
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_copiedSwigExplicitOdDbDimAssoc(swigCPtr, OdDbObject.getCPtr(pObj), OdDbObject.getCPtr(pNewObj)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_copied(swigCPtr, OdDbObject.getCPtr(pObj), OdDbObject.getCPtr(pNewObj));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Two-argument erased overload. It is checked against swigMethodTypes37 (OdDbObject, bool), so
    /// an override of only the one-argument overload does not change the entry chosen here.
    /// </summary>
    public override void erased(OdDbObject pObj, bool erasing) {
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_erasedSwigExplicitOdDbDimAssoc__SWIG_0(swigCPtr, OdDbObject.getCPtr(pObj), erasing); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_erased__SWIG_0(swigCPtr, OdDbObject.getCPtr(pObj), erasing);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// One-argument erased overload, checked against swigMethodTypes38. It uses its own pair of
    /// native entries, __SWIG_1, independently of the two-argument form.
    /// </summary>
    public override void erased(OdDbObject pObj) {
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_erasedSwigExplicitOdDbDimAssoc__SWIG_1(swigCPtr, OdDbObject.getCPtr(pObj)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_erased__SWIG_1(swigCPtr, OdDbObject.getCPtr(pObj));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Notification that pObject was opened for modification. It follows the same
    /// explicit-or-virtual entry choice as the other overrides.
    /// </summary>
    public override void openedForModify(OdDbObject pObject) {
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_openedForModifySwigExplicitOdDbDimAssoc(swigCPtr, OdDbObject.getCPtr(pObject)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_openedForModify(swigCPtr, OdDbObject.getCPtr(pObject));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

      /// <summary>
      /// Close hook of the object. With a managed override present it calls the explicit native
      /// entry, so the override can chain to the native behaviour without re-entering itself.
      /// </summary>
      public override void subClose() {
        if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_subCloseSwigExplicitOdDbDimAssoc(swigCPtr); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_subClose(swigCPtr);
        if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

    /// <summary>
    /// Clones the native object for a write-block operation. idMap is passed by ref because native
    /// code may replace the mapping object, and the new one has to be handed back to the caller.
    /// </summary>
    public virtual OdDbObject SubWblockClone(ref OdDbIdMapping idMap, OdDbObject pOwner, bool bPrimary) {
      // A null idMap is sent as IntPtr.Zero, so native code sees no mapping rather than a wrapper
      // around an invalid pointer.
      IntPtr cPtr = (idMap == null) ? global::System.IntPtr.Zero : OdDbIdMapping.getCPtr(idMap).Handle;
      // Remembers the pointer that was sent, so the finally block can tell whether native code
      // replaced the mapping.
      IntPtr originalCtx = cPtr;
      try {
        OdDbObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_SubWblockClone(swigCPtr, ref cPtr, OdDbObject.getCPtr(pOwner), bPrimary), true, true);
        if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        // A zero pointer after the call means no mapping. For example, null in and zero out leaves
        // idMap null without creating a wrapper.
        if (cPtr == global::System.IntPtr.Zero)
          idMap = null;
        // A changed pointer is wrapped as a new OdDbIdMapping. For example, zero in and a non-zero
        // pointer out gives the caller a new wrapper. If a non-zero pointer came back as zero,
        // both checks apply, and this second assignment is the one that stays.
        if (cPtr != originalCtx)
          idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(cPtr, true, true);
      }
    }

      /// <summary>
      /// Deep-clone counterpart of SubWblockClone. The native entry is different, but idMap is
      /// handled the same way: sent as a pointer or zero, and updated through ref in the finally
      /// block.
      /// </summary>
      public virtual OdDbObject SubDeepClone(ref OdDbIdMapping idMap, OdDbObject pOwner, bool bPrimary) {
  // A null idMap becomes IntPtr.Zero for the native call.
  IntPtr cPtr = (idMap == null) ? global::System.IntPtr.Zero : OdDbIdMapping.getCPtr(idMap).Handle;
  // Pointer as sent, compared after the call to detect a replaced mapping.
  IntPtr originalCtx = cPtr;
  try {
    OdDbObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_SubDeepClone(swigCPtr, ref cPtr, OdDbObject.getCPtr(pOwner), bPrimary), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } finally {
    // Zero coming back clears the caller's reference.
    if (cPtr == global::System.IntPtr.Zero)
      idMap = null;
    // A different non-zero pointer is wrapped and returned to the caller through idMap.
    if (cPtr != originalCtx)
      idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(cPtr, true, true);
  }
}

      /// <summary>
      /// Static lookup that takes a raw native pointer instead of a wrapper. It returns the class
      /// name reported by native code for that pointer and runs the pending-exception check before
      /// returning it.
      /// </summary>
      protected static string getRealClassName(global::System.IntPtr ptr) {
        string ret =  TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_getRealClassName(ptr);
        if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Static factory that asks native code to create a new object and wraps the returned
      /// pointer. Native errors surface as the pending exception thrown before the wrapper is
      /// returned.
      /// </summary>
      public static OdDbDimAssoc createObject() {
        OdDbDimAssoc ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDimAssoc>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_createObject(), true, true);
        if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

    /// <summary>
    /// Public count of point references. The pointIndex methods in this class pass their index to
    /// native code without comparing it to this value.
    /// </summary>
    public const int kMaxPointRefs = 4;
    /// <summary>
    /// Registers managed overrides with the native object. Each delegate is created only when
    /// SwigDerivedClassHasMethod finds the method declared in a subclass, so a plain OdDbDimAssoc
    /// passes all 61 slots as null and native code keeps its own implementations.
    /// </summary>
    void SwigDirectorConnect() {
      // Slot 0, queryX. Each check uses the swigMethodTypes array with the same number, so the
      // delegate is bound only for the overload with exactly those parameter types.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbDimAssoc_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbDimAssoc_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbDimAssoc_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbDimAssoc_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbDimAssoc_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbDimAssoc_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbDimAssoc_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbDimAssoc_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbDimAssoc_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbDimAssoc_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbDimAssoc_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbDimAssoc_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbDimAssoc_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbDimAssoc_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbDimAssoc_14(SwigDirectorMethodsubHandOverTo);
      // subSwapIdWith has three overloads, so slots 15, 16 and 17 each check their own parameter
      // list and bind a separate callback. Overriding one overload fills only its own slot.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbDimAssoc_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbDimAssoc_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbDimAssoc_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbDimAssoc_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbDimAssoc_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbDimAssoc_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbDimAssoc_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbDimAssoc_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbDimAssoc_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbDimAssoc_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbDimAssoc_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbDimAssoc_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbDimAssoc_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbDimAssoc_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbDimAssoc_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbDimAssoc_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbDimAssoc_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbDimAssoc_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbDimAssoc_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbDimAssoc_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbDimAssoc_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbDimAssoc_36(SwigDirectorMethodcopied);
      // erased takes slots 37 and 38. Which slot is filled depends on which signature the subclass
      // overrides, matching the split used in the public erased methods.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbDimAssoc_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbDimAssoc_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbDimAssoc_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbDimAssoc_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbDimAssoc_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbDimAssoc_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbDimAssoc_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbDimAssoc_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbDimAssoc_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbDimAssoc_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbDimAssoc_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbDimAssoc_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbDimAssoc_49(SwigDirectorMethodcopyMeFrom);
      // getObjectSaveVersion, decomposeForSave and removeField each take two adjacent slots, one
      // per overload, in the same way as erased and subSwapIdWith.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbDimAssoc_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbDimAssoc_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbDimAssoc_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbDimAssoc_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbDimAssoc_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbDimAssoc_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbDimAssoc_56(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbDimAssoc_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbDimAssoc_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbDimAssoc_59(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbDimAssoc_60(SwigDirectorMethodsubGetClassID);
      // The delegates are passed in slot order, 0 through 60, so their positions must line up with
      // the native director_connect parameters. They are also kept in the swigDelegate fields,
      // because a delegate that only native code refers to could be garbage-collected while native
      // code still calls it.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimAssoc_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
    }

    /// <summary>
    /// Tells whether the runtime type declares methodName with exactly methodTypes in a class
    /// derived from OdDbDimAssoc. Both the choice of native entry and the creation of director
    /// delegates depend on it.
    /// </summary>
    bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
// The search includes public and non-public instance methods and matches the parameter types
// exactly. For a subclass that overrides isA(), GetMethod returns that override, and DeclaringType
// is the subclass.
System.Type methodClass = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType;
// IsSubclassOf is false for OdDbDimAssoc itself and for its base classes. It is true for a type
// derived from OdDbDimAssoc: with class Sub : OdDbDimAssoc overriding isA, Sub is a subclass and
// the result is true, while on a plain OdDbDimAssoc the declaring type is OdDbDimAssoc and the
// result is false.
return methodClass.IsSubclassOf(typeof(OdDbDimAssoc));    }

    /// <summary>
    /// Native-to-managed callback for queryX. The incoming class pointer is wrapped, the virtual
    /// queryX runs the managed override, and the handle of the returned object goes back to native
    /// code, which is zero for a null result.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Callback for isA. It calls the managed virtual and returns the class handle to native code.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Callback for copyFrom. Managed exceptions cannot cross into native code, so each is caught
    /// and passed to a native throw helper instead.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's drawableType as an int, which is how the enum crosses to native code.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    /// <summary>
    /// Returns the override's bool result directly, with no conversion needed.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Callback for id. It returns the handle of the stub from the managed override as the native
    /// result.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      try {
        HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return result.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        // After the native throw helper, the same exception is thrown again in managed code. Every
        // path of a method with a return value must end in a return or a throw, and this also
        // keeps the error from being lost if the helper returns.
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Callback for setGsNode. The raw cache pointer is wrapped as OdGsCache before the override
    /// sees it.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
      try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for gsNode. It returns the cache handle of the override's result, which is zero
    /// when the result is null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the viewport-draw pointer and returns the override's flags unchanged as uint.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Returns the override's flags unchanged as uint.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// Callback for setOwnerId. The raw id pointer is wrapped in a new OdDbObjectId with true as
    /// its second argument, unlike the id callbacks below, which pass false.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
      try {
        setOwnerId(new OdDbObjectId(ownerId, true));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The int mode from native code is cast to OdDb_OpenMode for the override, and the override's
    /// result is cast back to int.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((OdDb_OpenMode)mode);
    }

    /// <summary>
    /// Callback for subClose. Exceptions from the override are passed back to native code through
    /// the throw helpers.
    /// </summary>
    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Passes erasing through and returns the override's status as an int.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    /// <summary>
    /// Callback for subHandOverTo. The pointer to the new object is wrapped as OdDbObject before
    /// the call.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
      try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for the three-argument subSwapIdWith. The id pointer is wrapped with false, and the
    /// two bools pass through unchanged.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for the two-argument subSwapIdWith overload, bound to slot 16.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for the one-argument subSwapIdWith overload, bound to slot 17.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for audit. A zero pointer becomes null, so the override receives null instead of a
    /// wrapper around a null native object.
    /// </summary>
    private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
      try {
        audit(pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the DXF filer and returns the override's status as an int. This callback has no
    /// exception translation.
    /// </summary>
    private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
      return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Callback for dxfOut. Exceptions are sent back to native code through the throw helpers.
    /// </summary>
    private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
      try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for dwgInFields. It wraps the DWG filer and returns the OdResult as an int.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Callback for dwgOutFields. It is used only when a subclass overrides dwgOutFields; otherwise
    /// slot 22 stays null.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for dxfInFields. It returns the override's OdResult as an int.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Callback for dxfOutFields. It wraps the filer and translates exceptions.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for the R12 DXF input method. It uses the same filer wrapping and int result as
    /// dxfInFields.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
      return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Callback for the R12 DXF output method, with exception translation.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
      try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's enum result as an int.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// The name arrives as a UTF-16 string through the LPWStr marshalling. The callback returns the
    /// handle of the result buffer, which is zero for null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
      return OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    /// <summary>
    /// Callback for setXData. The raw buffer pointer is wrapped as OdResBuf before the call.
    /// </summary>
    private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
      try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for applyPartialUndo. Both pointers are wrapped, the filer as OdDbDwgFiler and the
    /// class as OdRxClass, before the override runs.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
      try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for addPersistentReactor. The id pointer is wrapped with false as the second
    /// constructor argument.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
      try {
        addPersistentReactor(new OdDbObjectId(objId, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for removePersistentReactor. It wraps the id the same way as the add callback.
    /// </summary>
    private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
      try {
        removePersistentReactor(new OdDbObjectId(objId, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for recvPropagateModify. The sub-object pointer is wrapped as OdDbObject.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
      try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for xmitPropagateModify. It has no arguments, and only exception translation
    /// surrounds the call.
    /// </summary>
    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for appendToOwner. Because the override takes idMap by ref, the packed native data
    /// carries both the mapping pointer and an update function, which is used to report a
    /// replacement back to native code.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
      IntPtr __idMap;
      IntPtr __idMap_update;
      // Splits the packed idMap data into the mapping pointer and the function that tells native
      // code about a new mapping.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out __idMap, out __idMap_update);

      // Wraps the current mapping so the override can read it or replace it through its ref
      // parameter.
      var __sw_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(__idMap, false, true);

      try {
        appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref __sw_idMap);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      } finally {
          // Runs after success or failure. The handle of whatever mapping the override left is
          // compared with the one passed in.
          var __swRetVal = OdDbIdMapping.getCPtr(__sw_idMap).Handle;
          // Native code is updated only when the override replaced the mapping. For example, if
          // the override assigns a new OdDbIdMapping, its handle differs from __idMap and the
          // update function receives it, while an unchanged mapping skips the call.
          if ( __idMap != __swRetVal ) {
            QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(__idMap_update, __swRetVal);
          }
          // The packed data is freed in every case, after any update call that still needed it.
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }

    }

    /// <summary>
    /// Callback for copied. Both object pointers are wrapped as OdDbObject.
    /// </summary>
    private void SwigDirectorMethodcopied(global::System.IntPtr pObj, global::System.IntPtr pNewObj) {
      try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObj, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for the two-argument erased, bound to slot 37. erasing passes through unchanged.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObj, bool erasing) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObj, false, false), erasing);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for the one-argument erased, bound to slot 38.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObj) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObj, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for goodbye. The object pointer is wrapped as OdDbObject.
    /// </summary>
    private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
      try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for openedForModify. It uses the same wrapping and exception translation as the
    /// other notifications.
    /// </summary>
    private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
      try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for modified. The object pointer is wrapped as OdDbObject.
    /// </summary>
    private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
      try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for subObjModified. The owning object and the sub-object are wrapped separately.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
      try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for modifyUndone. The object pointer is wrapped as OdDbObject.
    /// </summary>
    private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
      try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for modifiedXData. The object pointer is wrapped as OdDbObject.
    /// </summary>
    private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
      try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for unappended. The object pointer is wrapped as OdDbObject.
    /// </summary>
    private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
      try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for reappended. The object pointer is wrapped as OdDbObject.
    /// </summary>
    private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
      try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for objectClosed. It receives an id pointer, not an object, and wraps it as
    /// OdDbObjectId with false.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
      try {
        objectClosed(new OdDbObjectId(objectId, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for modifiedGraphics. It is bound to slot 48 when a subclass overrides the public
    /// modifiedGraphics.
    /// </summary>
    private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObj) {
      try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObj, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for copyMeFrom. The source pointer is wrapped as a plain OdRxObject.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
      try {
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for the getObjectSaveVersion overload with a maintenance version. It wraps the
    /// filer as OdDbFiler and returns the version enum cast to int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    /// <summary>
    /// Callback for the one-argument getObjectSaveVersion overload. It wraps the filer and casts
    /// the result to int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
    }

    /// <summary>
    /// The int version is cast to DwgVersion and the id pointer is wrapped with false. The callback
    /// returns the handle of the object produced by the override, which is zero when it is null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Same as the overload above, with an extra int format cast to OdDb_SaveType before the call.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Callback for composeForLoad. Both ints are cast to their enums, and a zero audit pointer
    /// becomes null, as in the audit callback.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
      try {
        composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the drawable handle of the override's result, which is zero for null.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddrawable() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// Callback for setField. The name arrives as UTF-16, the field pointer is wrapped as
    /// OdDbField, and the handle of the returned id goes back to native code.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
      try {
        HandleRef result = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
        return result.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        // The managed exception is thrown again after the native helper so every path returns or
        // throws.
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Callback for the id-based removeField. The id is wrapped with true, and the override's
    /// status is returned as an int.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
      return (int)removeField(new OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// Callback for the name-based removeField. It returns the handle of the removed field's id.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
      try {
        HandleRef result = OdDbObjectId.getCPtr(removeField(fieldName));
        return result.Handle;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        // Thrown again after the native helper, for the same reason as in the setField callback.
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch(global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Wraps the incoming class pointer and returns the class handle of the override's result.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// The raw pointer is passed straight to the override, and its status comes back as an int.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
      return (int)subGetClassID(pClsid);
    }

    /// <summary>
    /// Delegate signatures seen by native code. Delegate N matches callback slot N, uses only
    /// IntPtr, int, uint, bool or wide strings at the boundary, and must keep the same parameter
    /// order as the native director_connect.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbDimAssoc_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDbDimAssoc_1();
    public delegate void SwigDelegateOdDbDimAssoc_2(IntPtr pSource);
    public delegate int SwigDelegateOdDbDimAssoc_3();
    public delegate bool SwigDelegateOdDbDimAssoc_4();
    public delegate IntPtr SwigDelegateOdDbDimAssoc_5();
    public delegate void SwigDelegateOdDbDimAssoc_6(IntPtr pNode);
    public delegate IntPtr SwigDelegateOdDbDimAssoc_7();
    public delegate uint SwigDelegateOdDbDimAssoc_8(IntPtr vd);
    public delegate uint SwigDelegateOdDbDimAssoc_9();
    public delegate void SwigDelegateOdDbDimAssoc_10(IntPtr ownerId);
    public delegate int SwigDelegateOdDbDimAssoc_11(int mode);
    public delegate void SwigDelegateOdDbDimAssoc_12();
    public delegate int SwigDelegateOdDbDimAssoc_13(bool erasing);
    public delegate void SwigDelegateOdDbDimAssoc_14(IntPtr pNewObject);
    public delegate void SwigDelegateOdDbDimAssoc_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbDimAssoc_16(IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbDimAssoc_17(IntPtr otherId);
    public delegate void SwigDelegateOdDbDimAssoc_18(IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbDimAssoc_19(IntPtr pFiler);
    public delegate void SwigDelegateOdDbDimAssoc_20(IntPtr pFiler);
    public delegate int SwigDelegateOdDbDimAssoc_21(IntPtr pFiler);
    public delegate void SwigDelegateOdDbDimAssoc_22(IntPtr pFiler);
    public delegate int SwigDelegateOdDbDimAssoc_23(IntPtr pFiler);
    public delegate void SwigDelegateOdDbDimAssoc_24(IntPtr pFiler);
    public delegate int SwigDelegateOdDbDimAssoc_25(IntPtr pFiler);
    public delegate void SwigDelegateOdDbDimAssoc_26(IntPtr pFiler);
    public delegate int SwigDelegateOdDbDimAssoc_27();
    /// <summary>
    /// LPWStr marshals the name as a UTF-16 string, matching the attribute on the xData callback.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbDimAssoc_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
    public delegate void SwigDelegateOdDbDimAssoc_29(IntPtr pRb);
    public delegate void SwigDelegateOdDbDimAssoc_30(IntPtr pUndoFiler, IntPtr pClassObj);
    public delegate void SwigDelegateOdDbDimAssoc_31(IntPtr objId);
    public delegate void SwigDelegateOdDbDimAssoc_32(IntPtr objId);
    public delegate void SwigDelegateOdDbDimAssoc_33(IntPtr pSubObj);
    public delegate void SwigDelegateOdDbDimAssoc_34();
    /// <summary>
    /// idMap is a single pointer to packed data, which SwigDirectorMethodappendToOwner unpacks into
    /// the mapping and its update function.
    /// </summary>
    public delegate void SwigDelegateOdDbDimAssoc_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
    public delegate void SwigDelegateOdDbDimAssoc_36(IntPtr pObj, IntPtr pNewObj);
    public delegate void SwigDelegateOdDbDimAssoc_37(IntPtr pObj, bool erasing);
    public delegate void SwigDelegateOdDbDimAssoc_38(IntPtr pObj);
    public delegate void SwigDelegateOdDbDimAssoc_39(IntPtr pObject);
    public delegate void SwigDelegateOdDbDimAssoc_40(IntPtr pObject);
    public delegate void SwigDelegateOdDbDimAssoc_41(IntPtr pObject);
    public delegate void SwigDelegateOdDbDimAssoc_42(IntPtr pObject, IntPtr pSubObj);
    public delegate void SwigDelegateOdDbDimAssoc_43(IntPtr pObject);
    public delegate void SwigDelegateOdDbDimAssoc_44(IntPtr pObject);
    public delegate void SwigDelegateOdDbDimAssoc_45(IntPtr pObject);
    public delegate void SwigDelegateOdDbDimAssoc_46(IntPtr pObject);
    public delegate void SwigDelegateOdDbDimAssoc_47(IntPtr objectId);
    public delegate void SwigDelegateOdDbDimAssoc_48(IntPtr pObj);
    public delegate void SwigDelegateOdDbDimAssoc_49(IntPtr pSource);
    /// <summary>
    /// MaintReleaseVer and the bools in slots 52 and 53 appear here as plain value parameters. The
    /// reflection signatures for the same overloads use by-ref types instead.
    /// </summary>
    public delegate int SwigDelegateOdDbDimAssoc_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbDimAssoc_51(IntPtr pFiler);
    public delegate IntPtr SwigDelegateOdDbDimAssoc_52(int ver, IntPtr replaceId, bool exchangeXData);
    public delegate IntPtr SwigDelegateOdDbDimAssoc_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
    public delegate void SwigDelegateOdDbDimAssoc_54(int format, int version, IntPtr pAuditInfo);
    public delegate IntPtr SwigDelegateOdDbDimAssoc_55();
    public delegate IntPtr SwigDelegateOdDbDimAssoc_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
    public delegate int SwigDelegateOdDbDimAssoc_57(IntPtr fieldId);
    public delegate IntPtr SwigDelegateOdDbDimAssoc_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
    public delegate IntPtr SwigDelegateOdDbDimAssoc_59(IntPtr pClass);
    public delegate int SwigDelegateOdDbDimAssoc_60(IntPtr pClsid);

    /// <summary>
    /// Delegate slots filled by SwigDirectorConnect. Slots without a managed override stay null,
    /// and these references keep the registered delegates alive for as long as this wrapper exists.
    /// </summary>
    SwigDelegateOdDbDimAssoc_0 swigDelegate0;
    SwigDelegateOdDbDimAssoc_1 swigDelegate1;
    SwigDelegateOdDbDimAssoc_2 swigDelegate2;
    SwigDelegateOdDbDimAssoc_3 swigDelegate3;
    SwigDelegateOdDbDimAssoc_4 swigDelegate4;
    SwigDelegateOdDbDimAssoc_5 swigDelegate5;
    SwigDelegateOdDbDimAssoc_6 swigDelegate6;
    SwigDelegateOdDbDimAssoc_7 swigDelegate7;
    SwigDelegateOdDbDimAssoc_8 swigDelegate8;
    SwigDelegateOdDbDimAssoc_9 swigDelegate9;
    SwigDelegateOdDbDimAssoc_10 swigDelegate10;
    SwigDelegateOdDbDimAssoc_11 swigDelegate11;
    SwigDelegateOdDbDimAssoc_12 swigDelegate12;
    SwigDelegateOdDbDimAssoc_13 swigDelegate13;
    SwigDelegateOdDbDimAssoc_14 swigDelegate14;
    SwigDelegateOdDbDimAssoc_15 swigDelegate15;
    SwigDelegateOdDbDimAssoc_16 swigDelegate16;
    SwigDelegateOdDbDimAssoc_17 swigDelegate17;
    SwigDelegateOdDbDimAssoc_18 swigDelegate18;
    SwigDelegateOdDbDimAssoc_19 swigDelegate19;
    SwigDelegateOdDbDimAssoc_20 swigDelegate20;
    SwigDelegateOdDbDimAssoc_21 swigDelegate21;
    SwigDelegateOdDbDimAssoc_22 swigDelegate22;
    SwigDelegateOdDbDimAssoc_23 swigDelegate23;
    SwigDelegateOdDbDimAssoc_24 swigDelegate24;
    SwigDelegateOdDbDimAssoc_25 swigDelegate25;
    SwigDelegateOdDbDimAssoc_26 swigDelegate26;
    SwigDelegateOdDbDimAssoc_27 swigDelegate27;
    SwigDelegateOdDbDimAssoc_28 swigDelegate28;
    SwigDelegateOdDbDimAssoc_29 swigDelegate29;
    SwigDelegateOdDbDimAssoc_30 swigDelegate30;
    SwigDelegateOdDbDimAssoc_31 swigDelegate31;
    SwigDelegateOdDbDimAssoc_32 swigDelegate32;
    SwigDelegateOdDbDimAssoc_33 swigDelegate33;
    SwigDelegateOdDbDimAssoc_34 swigDelegate34;
    SwigDelegateOdDbDimAssoc_35 swigDelegate35;
    SwigDelegateOdDbDimAssoc_36 swigDelegate36;
    SwigDelegateOdDbDimAssoc_37 swigDelegate37;
    SwigDelegateOdDbDimAssoc_38 swigDelegate38;
    SwigDelegateOdDbDimAssoc_39 swigDelegate39;
    SwigDelegateOdDbDimAssoc_40 swigDelegate40;
    SwigDelegateOdDbDimAssoc_41 swigDelegate41;
    SwigDelegateOdDbDimAssoc_42 swigDelegate42;
    SwigDelegateOdDbDimAssoc_43 swigDelegate43;
    SwigDelegateOdDbDimAssoc_44 swigDelegate44;
    SwigDelegateOdDbDimAssoc_45 swigDelegate45;
    SwigDelegateOdDbDimAssoc_46 swigDelegate46;
    SwigDelegateOdDbDimAssoc_47 swigDelegate47;
    SwigDelegateOdDbDimAssoc_48 swigDelegate48;
    SwigDelegateOdDbDimAssoc_49 swigDelegate49;
    SwigDelegateOdDbDimAssoc_50 swigDelegate50;
    SwigDelegateOdDbDimAssoc_51 swigDelegate51;
    SwigDelegateOdDbDimAssoc_52 swigDelegate52;
    SwigDelegateOdDbDimAssoc_53 swigDelegate53;
    SwigDelegateOdDbDimAssoc_54 swigDelegate54;
    SwigDelegateOdDbDimAssoc_55 swigDelegate55;
    SwigDelegateOdDbDimAssoc_56 swigDelegate56;
    SwigDelegateOdDbDimAssoc_57 swigDelegate57;
    SwigDelegateOdDbDimAssoc_58 swigDelegate58;
    SwigDelegateOdDbDimAssoc_59 swigDelegate59;
    SwigDelegateOdDbDimAssoc_60 swigDelegate60;

    /// <summary>
    /// Exact parameter lists that SwigDerivedClassHasMethod uses to find each override. Array N
    /// belongs to the overload in slot N, and an empty array matches only the parameterless
    /// overload.
    /// </summary>
    static System.Type[] swigMethodTypes0 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    static System.Type[] swigMethodTypes1 = new System.Type[]{  };
    static System.Type[] swigMethodTypes2 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    static System.Type[] swigMethodTypes3 = new System.Type[]{  };
    static System.Type[] swigMethodTypes4 = new System.Type[]{  };
    static System.Type[] swigMethodTypes5 = new System.Type[]{  };
    static System.Type[] swigMethodTypes6 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    static System.Type[] swigMethodTypes7 = new System.Type[]{  };
    static System.Type[] swigMethodTypes8 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    static System.Type[] swigMethodTypes9 = new System.Type[]{  };
    static System.Type[] swigMethodTypes10 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    static System.Type[] swigMethodTypes11 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };
    static System.Type[] swigMethodTypes12 = new System.Type[]{  };
    static System.Type[] swigMethodTypes13 = new System.Type[]{ typeof(bool) };
    static System.Type[] swigMethodTypes14 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    static System.Type[] swigMethodTypes15 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
    static System.Type[] swigMethodTypes16 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
    static System.Type[] swigMethodTypes17 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    static System.Type[] swigMethodTypes18 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
    static System.Type[] swigMethodTypes19 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    static System.Type[] swigMethodTypes20 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    static System.Type[] swigMethodTypes21 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
    static System.Type[] swigMethodTypes22 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
    static System.Type[] swigMethodTypes23 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    static System.Type[] swigMethodTypes24 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    static System.Type[] swigMethodTypes25 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    static System.Type[] swigMethodTypes26 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    static System.Type[] swigMethodTypes27 = new System.Type[]{  };
    static System.Type[] swigMethodTypes28 = new System.Type[]{ typeof(string) };
    static System.Type[] swigMethodTypes29 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf) };
    static System.Type[] swigMethodTypes30 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    static System.Type[] swigMethodTypes31 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    static System.Type[] swigMethodTypes32 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    static System.Type[] swigMethodTypes33 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    static System.Type[] swigMethodTypes34 = new System.Type[]{  };
    /// <summary>
    /// MakeByRefType matches the ref OdDbIdMapping parameter of appendToOwner. A plain
    /// OdDbIdMapping type here would not match the override.
    /// </summary>
    static System.Type[] swigMethodTypes35 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
    static System.Type[] swigMethodTypes36 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    static System.Type[] swigMethodTypes37 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
    static System.Type[] swigMethodTypes38 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    static System.Type[] swigMethodTypes39 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    static System.Type[] swigMethodTypes40 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    static System.Type[] swigMethodTypes41 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    static System.Type[] swigMethodTypes42 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    static System.Type[] swigMethodTypes43 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    static System.Type[] swigMethodTypes44 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    static System.Type[] swigMethodTypes45 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    static System.Type[] swigMethodTypes46 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    static System.Type[] swigMethodTypes47 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    static System.Type[] swigMethodTypes48 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    static System.Type[] swigMethodTypes49 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    /// <summary>
    /// The by-ref MaintReleaseVer type matches the out parameter of getObjectSaveVersion, which
    /// keeps this overload apart from the one-argument form in slot 51.
    /// </summary>
    static System.Type[] swigMethodTypes50 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
    static System.Type[] swigMethodTypes51 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
    /// <summary>
    /// The trailing by-ref bool matches the out exchangeXData parameter of decomposeForSave. Slot
    /// 53 adds the OdDb_SaveType parameter in front.
    /// </summary>
    static System.Type[] swigMethodTypes52 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
    static System.Type[] swigMethodTypes53 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
    static System.Type[] swigMethodTypes54 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
    static System.Type[] swigMethodTypes55 = new System.Type[]{  };
    static System.Type[] swigMethodTypes56 = new System.Type[]{ typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
    static System.Type[] swigMethodTypes57 = new System.Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    static System.Type[] swigMethodTypes58 = new System.Type[]{ typeof(string) };
    static System.Type[] swigMethodTypes59 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// subGetClassID takes a raw IntPtr in its managed signature, so the lookup type is IntPtr
    /// itself, not a wrapper type.
    /// </summary>
    static System.Type[] swigMethodTypes60 = new System.Type[]{ typeof(global::System.IntPtr) };
  }

}
