/*
 * Wraps a native hatch scale context data object so managed code can read and edit its boundary
 * loops, hatch pattern, pattern base angle and scale, and hatch line endpoints, and so a managed
 * subclass can override the native object's virtual methods. Each public method passes the stored
 * native handle and its arguments' handles to a P/Invoke entry, then rethrows any exception the
 * native side left pending. Overridable members call an explicit native entry when reflection,
 * driven by the swigMethodTypes signature arrays, shows that the runtime type overrides them. In
 * the other direction, SwigDirectorConnect registers a delegate for each overridden member, and
 * each SwigDirectorMethod callback turns raw pointers into wrappers, calls the managed member, and
 * hands results or exceptions back to native code. Dispose deletes the native object once, and
 * only when this wrapper owns it.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
  /// <remarks> Corresponds to C++ OdDbHatchScaleContextData </remarks>
  public class OdDbHatchScaleContextData : global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAnnotScaleObjectContextData {
    /// <summary>
    /// Native pointer of this object, held in a HandleRef whose wrapper is this instance, so the
    /// wrapper stays reachable while a P/Invoke that receives the handle is running; Dispose
    /// replaces it with a zero handle.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();
    /// <summary>
    /// Adopts an existing native pointer, and cMemoryOwn tells Dispose whether to delete it. The
    /// base constructor receives the pointer after the native upcast entry has converted it, so
    /// base-class calls address the base part of the object, while this class keeps the pointer as
    /// given for its own entries.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbHatchScaleContextData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_SWIGUpcast(cPtr), cMemoryOwn) {
      // This assignment runs after the base constructor has returned, so swigCPtr is still a
      // default HandleRef during base construction.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives other wrappers the handle to pass to native code. A null reference becomes a HandleRef
    /// over IntPtr.Zero, so native code receives a null pointer instead of managed code failing on
    /// a null dereference.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbHatchScaleContextData obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases this class's hold on the native object and then lets the base release its own.
    /// Calling it a second time is harmless, because the handle is already zero and nothing is
    /// deleted again.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // Locking the wrapper makes concurrent Dispose calls take turns, so the second caller always
      // sees the zero handle left by the first.
      lock(this) {
        // A zero handle means Dispose has already run for this class, or the wrapper never had a
        // pointer, so the delete step is skipped.
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Only an owning wrapper deletes the native object. A wrapper built with cMemoryOwn
          // false leaves the object to whoever owns it.
          if (swigCMemOwn) {
            // The ownership flag is cleared before the native delete call, so nothing that runs
            // afterwards can treat the object as still owned and delete it a second time.
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbHatchScaleContextData(swigCPtr);
          }
          // Later calls through this wrapper now pass a null pointer, which a stale native address
          // would not give.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // The base cleanup runs on every call, including repeated ones, inside the same lock, so
        // base and derived state are released together.
        base.Dispose(disposing);
      }
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::cast(const OdRxObject *) </remarks>
    public static global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbHatchScaleContextData cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      // The native entry casts pObj's pointer to this class, and Helpers.GetRXObject wraps the
      // resulting pointer as OdDbHatchScaleContextData. The first flag is true here and in
      // createObject but false in desc, isA and queryX.
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbHatchScaleContextData ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbHatchScaleContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)),true,true);
      // The native entry reports failure by recording a pending exception instead of throwing.
      // Checking right after the call turns that record into a managed throw before ret can reach
      // the caller.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::desc() </remarks>
    public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      // This is a static call, so no instance pointer is passed. The native entry returns the
      // class descriptor, which is wrapped as OdRxClass with the first flag false.
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_desc(),false,true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::isA() </remarks>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // This chooses between two native entries. For a plain OdDbHatchScaleContextData,
      // SwigDerivedClassHasMethod("isA") is false and the ordinary virtual entry runs. For a
      // subclass that overrides isA, the explicit entry runs the native class's own isA, because a
      // virtual native call could dispatch back into the managed override registered by
      // SwigDirectorConnect.
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_isASwigExplicitOdDbHatchScaleContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_isA(swigCPtr),false,true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::queryX(const OdRxClass *) </remarks>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      // protocolClass is passed by its handle. The same override test as isA selects the explicit
      // or the virtual native queryX, and the returned pointer is wrapped as a plain OdRxObject,
      // so the caller must cast it to the protocol type it asked for.
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_queryXSwigExplicitOdDbHatchScaleContextData(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)),false,true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::appendLoop(Int32, OdArray<OdGeCurve2d *, OdObjectsAllocator<OdGeCurve2d *>> &) </remarks>
    public void appendLoop(int loopType, global::QUALENIX.Kernel.TD_RootIntegrated.OdArray_OdGeCurve2d__p_OdObjectsAllocator edgePtrs) {
      // The edge array is passed as a raw IntPtr taken from its HandleRef, not as the HandleRef
      // itself. loopType goes through unchanged as an int, and this wrapper does no check on its
      // value.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_appendLoop(swigCPtr, loopType, global::QUALENIX.Kernel.TD_RootIntegrated.OdArray_OdGeCurve2d__p_OdObjectsAllocator.getCPtr(edgePtrs).Handle);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::getLoopAt(const OdDbHatch *, Int32, Int32 &, OdArray<OdGeCurve2d *, OdObjectsAllocator<OdGeCurve2d *>> &) </remarks>
    public void getLoopAt(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbHatch arg0, int i, out int loopType, global::QUALENIX.Kernel.TD_RootIntegrated.OdArray_OdGeCurve2d__p_OdObjectsAllocator edgePtrs) {
      // The native signature takes loopType and edgePtrs by non-const reference, so the loop type
      // of loop i comes back through the out parameter and the edges are written into the array
      // the caller supplies. The hatch argument is passed by handle, and this wrapper does no
      // bounds check on i.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_getLoopAt(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbHatch.getCPtr(arg0), i, out loopType, global::QUALENIX.Kernel.TD_RootIntegrated.OdArray_OdGeCurve2d__p_OdObjectsAllocator.getCPtr(edgePtrs).Handle);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::insertLoopAt(Int32, Int32, OdArray<OdGeCurve2d *, OdObjectsAllocator<OdGeCurve2d *>> &) </remarks>
    public void insertLoopAt(int i, int loopType, global::QUALENIX.Kernel.TD_RootIntegrated.OdArray_OdGeCurve2d__p_OdObjectsAllocator edgePtrs) {
      // The argument order is index, loop type, then the edge array. The array is passed as a raw
      // pointer, and this wrapper leaves any range rule for i to the native side.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_insertLoopAt(swigCPtr, i, loopType, global::QUALENIX.Kernel.TD_RootIntegrated.OdArray_OdGeCurve2d__p_OdObjectsAllocator.getCPtr(edgePtrs).Handle);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::loopTypeAt(Int32) </remarks>
    public int loopTypeAt(int i) {
      // Returns the native loop type of loop i as a plain int. This wrapper keeps no cached loop
      // data, so every call queries the native object.
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_loopTypeAt(swigCPtr, i);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::numLoops() </remarks>
    public int numLoops() {
      // The loop count is read from the native object on each call. After appendLoop,
      // insertLoopAt, removeLoopAt or setNumLoops it reflects whatever the native side now holds.
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_numLoops(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::removeLoopAt(Int32) </remarks>
    public void removeLoopAt(int i) {
      // Forwards the index unchanged. Any failure on a bad index can only come back through the
      // pending exception check below.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_removeLoopAt(swigCPtr, i);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::setLoopAt(Int32, Int32, OdArray<OdGeCurve2d *, OdObjectsAllocator<OdGeCurve2d *>> &) </remarks>
    public void setLoopAt(int i, int loopType, global::QUALENIX.Kernel.TD_RootIntegrated.OdArray_OdGeCurve2d__p_OdObjectsAllocator edgePtrs) {
      // The arguments are in the same order as insertLoopAt, index, loop type and edges, but this
      // calls the native setLoopAt entry. The edge array goes across as a raw pointer, like the
      // other loop edits.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_setLoopAt(swigCPtr, i, loopType, global::QUALENIX.Kernel.TD_RootIntegrated.OdArray_OdGeCurve2d__p_OdObjectsAllocator.getCPtr(edgePtrs).Handle);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::setLoopTypeAt(Int32, Int32) </remarks>
    public void setLoopTypeAt(int i, int loopType) {
      // Changes only the type of loop i. Both ints are passed through without any conversion.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_setLoopTypeAt(swigCPtr, i, loopType);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::setNumLoops(Int32) </remarks>
    public void setNumLoops(int i) {
      // The requested count goes to native code as given. What happens to existing loops when the
      // count changes is decided by the native side.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_setNumLoops(swigCPtr, i);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::hatchPattern() </remarks>
    public global::QUALENIX.Kernel.TD_RootIntegrated.OdHatchPattern hatchPattern() {
      // The returned pointer is wrapped with false as the ownership flag, the same position where
      // this class's own constructor takes cMemoryOwn.
      global::QUALENIX.Kernel.TD_RootIntegrated.OdHatchPattern ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdHatchPattern(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_hatchPattern(swigCPtr), false);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::setHatchPattern(const OdHatchPattern &) </remarks>
    public void setHatchPattern(global::QUALENIX.Kernel.TD_RootIntegrated.OdHatchPattern arg0) {
      // The pattern is passed as the raw pointer from its HandleRef. The native signature takes it
      // by const reference.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_setHatchPattern(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdHatchPattern.getCPtr(arg0).Handle);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::patternBaseAngle() </remarks>
    public global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d patternBaseAngle() {
      // Unlike hatchPattern, the returned vector wrapper is constructed with true as the ownership
      // flag.
      global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_patternBaseAngle(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::patternScale() </remarks>
    public double patternScale() {
      // Reads the native pattern scale as a double with no conversion.
      double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_patternScale(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::setPatternBaseAngle(const OdGeVector3d &) </remarks>
    public void setPatternBaseAngle(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg0) {
      // The vector is passed by its HandleRef rather than by a raw pointer; the native signature
      // takes it by const reference.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_setPatternBaseAngle(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg0));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::setPatternScale(Double) </remarks>
    public void setPatternScale(double arg0) {
      // The scale double is sent unchanged; this wrapper applies no range check.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_setPatternScale(swigCPtr, arg0);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::getHatchLineDataAt(const OdDbHatch *, Int32, OdGePoint2d &, OdGePoint2d &) </remarks>
    public void getHatchLineDataAt(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbHatch arg0, int n, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d startPt, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d endPt) {
      // The native signature takes both points by non-const reference, so line n's start and end
      // are written into the point objects the caller passes in. The caller therefore supplies
      // existing OdGePoint2d instances to receive them.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_getHatchLineDataAt(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbHatch.getCPtr(arg0), n, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(startPt), global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(endPt));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::getHatchLinesData(const OdDbHatch *, OdGePoint2dArray &, OdGePoint2dArray &) </remarks>
    public void getHatchLinesData(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbHatch arg0, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray startPts, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray endPts) {
      // startPts and endPts are handed over as raw pointers to the caller's arrays, and the native
      // signature takes them by non-const reference, so the arrays are filled in place.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_getHatchLinesData(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbHatch.getCPtr(arg0), global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray.getCPtr(startPts).Handle, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray.getCPtr(endPts).Handle);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::setHatchLineDataAt(Int32, const OdGePoint2d &, const OdGePoint2d &) </remarks>
    public void setHatchLineDataAt(int n, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d startPt, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d endPt) {
      // Writes line n from the two points, which are passed by HandleRef; the native signature
      // takes them by const reference.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_setHatchLineDataAt(swigCPtr, n, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(startPt), global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(endPt));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::setHatchLinesData(const OdGePoint2dArray &, const OdGePoint2dArray &) </remarks>
    public void setHatchLinesData(global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray startPts, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray endPts) {
      // Both arrays go across as raw pointers, as in getHatchLinesData, but here the native
      // signature reads them by const reference. Start and end points are two separate arrays,
      // paired by index.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_setHatchLinesData(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray.getCPtr(startPts).Handle, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray.getCPtr(endPts).Handle);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::isValidHatchLines(const OdDbHatch *) </remarks>
    public bool isValidHatchLines(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbHatch arg0) {
      // Passes the owning hatch by handle and returns the native answer unchanged as a bool.
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_isValidHatchLines(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbHatch.getCPtr(arg0));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::setEvaluateHatch(Boolean) </remarks>
    public void setEvaluateHatch(bool arg0) {
      // Sends the flag straight to the native setter; nothing is stored on the managed side.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_setEvaluateHatch(swigCPtr, arg0);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::numHatchLines(const OdDbHatch *) </remarks>
    public int numHatchLines(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbHatch arg0) {
      // The hatch is passed in so the native side can answer for that entity. The count comes back
      // as an int.
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_numHatchLines(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbHatch.getCPtr(arg0));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::transformBy(const OdGeMatrix2d &) </remarks>
    public void transformBy(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix2d arg0) {
      // Transforms the stored data by a 2D matrix passed by HandleRef.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_transformBy(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix2d.getCPtr(arg0));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::copyFrom(const OdRxObject *) </remarks>
    public override void copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject arg0) {
      // Uses the same override test as isA. A subclass override of copyFrom makes this call the
      // explicit native copy, so the base copy work does not loop back into the managed override.
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_copyFromSwigExplicitOdDbHatchScaleContextData(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_copyFrom(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::dxfInFields(OdDbDxfFiler *) </remarks>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
      // The native result is an integer cast to OdResult. The explicit entry is used when a
      // subclass overrides dxfInFields, for the same reason as in isA.
      global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_dxfInFieldsSwigExplicitOdDbHatchScaleContextData(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_dxfInFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::dxfOutFields(OdDbDxfFiler *) </remarks>
    public override void dxfOutFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
      // This is the write counterpart of dxfInFields, with the same override test and the same
      // choice between the explicit and the virtual native entry.
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_dxfOutFieldsSwigExplicitOdDbHatchScaleContextData(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_dxfOutFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::getRealClassName() </remarks>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      // Takes a raw native pointer rather than a wrapper, so it can be used before any wrapper
      // exists for that pointer. The string returned by native code is passed back unchanged.
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <remarks> Corresponds to C++ OdDbHatchScaleContextData::createObject() </remarks>
    public static new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbHatchScaleContextData createObject() {
      // The new modifier hides the inherited createObject, so only calls made through this class's
      // name reach this native factory. The new pointer is wrapped with true as its first flag,
      // like cast.
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbHatchScaleContextData ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbHatchScaleContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_createObject(),true,true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Delegate types for native-to-managed callbacks, numbered to match swigDelegateN and
    /// swigMethodTypesN and declared in text order of the number (0, 1, 10, 11…). Object arguments
    /// arrive as raw IntPtr, enums and result codes as int, and strings as UTF-16 pointers
    /// marshalled as LPWStr.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbHatchScaleContextData_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdDbHatchScaleContextData_1();
    public delegate void SwigDelegateOdDbHatchScaleContextData_10(global::System.IntPtr ownerId);
    public delegate int SwigDelegateOdDbHatchScaleContextData_11(int mode);
    public delegate void SwigDelegateOdDbHatchScaleContextData_12();
    public delegate int SwigDelegateOdDbHatchScaleContextData_13(bool erasing);
    public delegate void SwigDelegateOdDbHatchScaleContextData_14(global::System.IntPtr pNewObject);
    /// <summary>
    /// This delegate and the next two carry the three subSwapIdWith overloads; they differ only in
    /// how many bool flags follow the id.
    /// </summary>
    public delegate void SwigDelegateOdDbHatchScaleContextData_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbHatchScaleContextData_16(global::System.IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbHatchScaleContextData_17(global::System.IntPtr otherId);
    public delegate void SwigDelegateOdDbHatchScaleContextData_18(global::System.IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbHatchScaleContextData_19(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbHatchScaleContextData_2(global::System.IntPtr arg0);
    public delegate void SwigDelegateOdDbHatchScaleContextData_20(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbHatchScaleContextData_21(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbHatchScaleContextData_22(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbHatchScaleContextData_23(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbHatchScaleContextData_24(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbHatchScaleContextData_25(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbHatchScaleContextData_26(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbHatchScaleContextData_27();
    /// <summary>
    /// The registered-application name arrives as a UTF-16 native string and is marshalled to a
    /// managed string before SwigDirectorMethodxData sees it.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbHatchScaleContextData_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
    public delegate void SwigDelegateOdDbHatchScaleContextData_29(global::System.IntPtr pRb);
    public delegate int SwigDelegateOdDbHatchScaleContextData_3();
    public delegate void SwigDelegateOdDbHatchScaleContextData_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
    public delegate void SwigDelegateOdDbHatchScaleContextData_31(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbHatchScaleContextData_32(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbHatchScaleContextData_33(global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbHatchScaleContextData_34();
    public delegate void SwigDelegateOdDbHatchScaleContextData_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
    public delegate void SwigDelegateOdDbHatchScaleContextData_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbHatchScaleContextData_37(global::System.IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbHatchScaleContextData_38(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbHatchScaleContextData_39(global::System.IntPtr pObject);
    public delegate bool SwigDelegateOdDbHatchScaleContextData_4();
    public delegate void SwigDelegateOdDbHatchScaleContextData_40(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbHatchScaleContextData_41(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbHatchScaleContextData_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbHatchScaleContextData_43(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbHatchScaleContextData_44(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbHatchScaleContextData_45(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbHatchScaleContextData_46(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbHatchScaleContextData_47(global::System.IntPtr objectId);
    public delegate void SwigDelegateOdDbHatchScaleContextData_48(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbHatchScaleContextData_49(global::System.IntPtr pSource);
    public delegate global::System.IntPtr SwigDelegateOdDbHatchScaleContextData_5();
    /// <summary>
    /// This is the only delegate that takes a value type from the wrapper library by value; it
    /// belongs to the getObjectSaveVersion overload that has a maintenance-version parameter.
    /// </summary>
    public delegate int SwigDelegateOdDbHatchScaleContextData_50(global::System.IntPtr pFiler, global::QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbHatchScaleContextData_51(global::System.IntPtr pFiler);
    public delegate global::System.IntPtr SwigDelegateOdDbHatchScaleContextData_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
    /// <summary>
    /// This delegate has one more int than number 52 for the save format; both return the pointer
    /// of a replacement object.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbHatchScaleContextData_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate void SwigDelegateOdDbHatchScaleContextData_54(int format, int version, global::System.IntPtr pAuditInfo);
    public delegate global::System.IntPtr SwigDelegateOdDbHatchScaleContextData_55();
    public delegate global::System.IntPtr SwigDelegateOdDbHatchScaleContextData_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);
    public delegate int SwigDelegateOdDbHatchScaleContextData_57(global::System.IntPtr fieldId);
    public delegate global::System.IntPtr SwigDelegateOdDbHatchScaleContextData_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
    public delegate global::System.IntPtr SwigDelegateOdDbHatchScaleContextData_59(global::System.IntPtr pClass);
    public delegate void SwigDelegateOdDbHatchScaleContextData_6(global::System.IntPtr pNode);
    public delegate int SwigDelegateOdDbHatchScaleContextData_60(global::System.IntPtr pClsid);
    public delegate int SwigDelegateOdDbHatchScaleContextData_61(global::System.IntPtr arg0);
    public delegate void SwigDelegateOdDbHatchScaleContextData_62(global::System.IntPtr arg0);
    public delegate global::System.IntPtr SwigDelegateOdDbHatchScaleContextData_63();
    public delegate bool SwigDelegateOdDbHatchScaleContextData_64(global::System.IntPtr arg0);
    public delegate void SwigDelegateOdDbHatchScaleContextData_65(global::System.IntPtr arg0);
    public delegate void SwigDelegateOdDbHatchScaleContextData_66();
    /// <summary>
    /// Used for getScale; the double arrives by value.
    /// </summary>
    public delegate int SwigDelegateOdDbHatchScaleContextData_67(double arg0);
    public delegate global::System.IntPtr SwigDelegateOdDbHatchScaleContextData_7();
    public delegate uint SwigDelegateOdDbHatchScaleContextData_8(global::System.IntPtr vd);
    public delegate uint SwigDelegateOdDbHatchScaleContextData_9();

    /// <summary>
    /// These fields hold each delegate for as long as this wrapper lives. The native side keeps
    /// only function pointers, so a delegate held nowhere else could be collected while native code
    /// still calls it. Fields for members that are not overridden stay null.
    /// </summary>
    private SwigDelegateOdDbHatchScaleContextData_0 swigDelegate0;
    private SwigDelegateOdDbHatchScaleContextData_1 swigDelegate1;
    private SwigDelegateOdDbHatchScaleContextData_2 swigDelegate2;
    private SwigDelegateOdDbHatchScaleContextData_3 swigDelegate3;
    private SwigDelegateOdDbHatchScaleContextData_4 swigDelegate4;
    private SwigDelegateOdDbHatchScaleContextData_5 swigDelegate5;
    private SwigDelegateOdDbHatchScaleContextData_6 swigDelegate6;
    private SwigDelegateOdDbHatchScaleContextData_7 swigDelegate7;
    private SwigDelegateOdDbHatchScaleContextData_8 swigDelegate8;
    private SwigDelegateOdDbHatchScaleContextData_9 swigDelegate9;
    private SwigDelegateOdDbHatchScaleContextData_10 swigDelegate10;
    private SwigDelegateOdDbHatchScaleContextData_11 swigDelegate11;
    private SwigDelegateOdDbHatchScaleContextData_12 swigDelegate12;
    private SwigDelegateOdDbHatchScaleContextData_13 swigDelegate13;
    private SwigDelegateOdDbHatchScaleContextData_14 swigDelegate14;
    private SwigDelegateOdDbHatchScaleContextData_15 swigDelegate15;
    private SwigDelegateOdDbHatchScaleContextData_16 swigDelegate16;
    private SwigDelegateOdDbHatchScaleContextData_17 swigDelegate17;
    private SwigDelegateOdDbHatchScaleContextData_18 swigDelegate18;
    private SwigDelegateOdDbHatchScaleContextData_19 swigDelegate19;
    private SwigDelegateOdDbHatchScaleContextData_20 swigDelegate20;
    private SwigDelegateOdDbHatchScaleContextData_21 swigDelegate21;
    private SwigDelegateOdDbHatchScaleContextData_22 swigDelegate22;
    private SwigDelegateOdDbHatchScaleContextData_23 swigDelegate23;
    private SwigDelegateOdDbHatchScaleContextData_24 swigDelegate24;
    private SwigDelegateOdDbHatchScaleContextData_25 swigDelegate25;
    private SwigDelegateOdDbHatchScaleContextData_26 swigDelegate26;
    private SwigDelegateOdDbHatchScaleContextData_27 swigDelegate27;
    private SwigDelegateOdDbHatchScaleContextData_28 swigDelegate28;
    private SwigDelegateOdDbHatchScaleContextData_29 swigDelegate29;
    private SwigDelegateOdDbHatchScaleContextData_30 swigDelegate30;
    private SwigDelegateOdDbHatchScaleContextData_31 swigDelegate31;
    private SwigDelegateOdDbHatchScaleContextData_32 swigDelegate32;
    private SwigDelegateOdDbHatchScaleContextData_33 swigDelegate33;
    private SwigDelegateOdDbHatchScaleContextData_34 swigDelegate34;
    private SwigDelegateOdDbHatchScaleContextData_35 swigDelegate35;
    private SwigDelegateOdDbHatchScaleContextData_36 swigDelegate36;
    private SwigDelegateOdDbHatchScaleContextData_37 swigDelegate37;
    private SwigDelegateOdDbHatchScaleContextData_38 swigDelegate38;
    private SwigDelegateOdDbHatchScaleContextData_39 swigDelegate39;
    private SwigDelegateOdDbHatchScaleContextData_40 swigDelegate40;
    private SwigDelegateOdDbHatchScaleContextData_41 swigDelegate41;
    private SwigDelegateOdDbHatchScaleContextData_42 swigDelegate42;
    private SwigDelegateOdDbHatchScaleContextData_43 swigDelegate43;
    private SwigDelegateOdDbHatchScaleContextData_44 swigDelegate44;
    private SwigDelegateOdDbHatchScaleContextData_45 swigDelegate45;
    private SwigDelegateOdDbHatchScaleContextData_46 swigDelegate46;
    private SwigDelegateOdDbHatchScaleContextData_47 swigDelegate47;
    private SwigDelegateOdDbHatchScaleContextData_48 swigDelegate48;
    private SwigDelegateOdDbHatchScaleContextData_49 swigDelegate49;
    private SwigDelegateOdDbHatchScaleContextData_50 swigDelegate50;
    private SwigDelegateOdDbHatchScaleContextData_51 swigDelegate51;
    private SwigDelegateOdDbHatchScaleContextData_52 swigDelegate52;
    private SwigDelegateOdDbHatchScaleContextData_53 swigDelegate53;
    private SwigDelegateOdDbHatchScaleContextData_54 swigDelegate54;
    private SwigDelegateOdDbHatchScaleContextData_55 swigDelegate55;
    private SwigDelegateOdDbHatchScaleContextData_56 swigDelegate56;
    private SwigDelegateOdDbHatchScaleContextData_57 swigDelegate57;
    private SwigDelegateOdDbHatchScaleContextData_58 swigDelegate58;
    private SwigDelegateOdDbHatchScaleContextData_59 swigDelegate59;
    private SwigDelegateOdDbHatchScaleContextData_60 swigDelegate60;
    private SwigDelegateOdDbHatchScaleContextData_61 swigDelegate61;
    private SwigDelegateOdDbHatchScaleContextData_62 swigDelegate62;
    private SwigDelegateOdDbHatchScaleContextData_63 swigDelegate63;
    private SwigDelegateOdDbHatchScaleContextData_64 swigDelegate64;
    private SwigDelegateOdDbHatchScaleContextData_65 swigDelegate65;
    private SwigDelegateOdDbHatchScaleContextData_66 swigDelegate66;
    private SwigDelegateOdDbHatchScaleContextData_67 swigDelegate67;

    /// <summary>
    /// Registers managed overrides with the native object. For each overridable member it creates a
    /// delegate only when the runtime type overrides that member, then passes all 68 delegates,
    /// null for the rest, to the native connect entry in one call.
    /// </summary>
    private void SwigDirectorConnect() {
      // Each test uses the signature array with the same number as the delegate, so a subclass
      // member with the right name but other parameter types does not count as an override.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbHatchScaleContextData_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbHatchScaleContextData_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbHatchScaleContextData_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbHatchScaleContextData_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbHatchScaleContextData_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbHatchScaleContextData_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbHatchScaleContextData_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbHatchScaleContextData_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbHatchScaleContextData_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbHatchScaleContextData_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbHatchScaleContextData_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbHatchScaleContextData_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbHatchScaleContextData_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbHatchScaleContextData_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbHatchScaleContextData_14(SwigDirectorMethodsubHandOverTo);
      // subSwapIdWith has three overloads; swigMethodTypes15, 16 and 17 take three, two and one
      // parameters, so each can be overridden and connected on its own.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbHatchScaleContextData_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbHatchScaleContextData_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbHatchScaleContextData_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbHatchScaleContextData_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbHatchScaleContextData_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbHatchScaleContextData_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbHatchScaleContextData_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbHatchScaleContextData_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbHatchScaleContextData_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbHatchScaleContextData_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbHatchScaleContextData_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbHatchScaleContextData_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbHatchScaleContextData_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbHatchScaleContextData_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbHatchScaleContextData_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbHatchScaleContextData_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbHatchScaleContextData_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbHatchScaleContextData_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbHatchScaleContextData_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbHatchScaleContextData_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbHatchScaleContextData_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbHatchScaleContextData_36(SwigDirectorMethodcopied);
      // The two erased overloads are told apart by swigMethodTypes37, which takes an object and a
      // bool, and swigMethodTypes38, which takes only the object.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbHatchScaleContextData_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbHatchScaleContextData_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbHatchScaleContextData_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbHatchScaleContextData_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbHatchScaleContextData_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbHatchScaleContextData_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbHatchScaleContextData_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbHatchScaleContextData_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbHatchScaleContextData_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbHatchScaleContextData_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbHatchScaleContextData_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbHatchScaleContextData_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbHatchScaleContextData_49(SwigDirectorMethodcopyMeFrom);
      // Both getObjectSaveVersion overloads are checked separately. Number 50's signature array
      // marks its second parameter as by-ref, so only an override with an out or ref
      // MaintReleaseVer matches it.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbHatchScaleContextData_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbHatchScaleContextData_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      // The decomposeForSave overloads differ by the leading save type in swigMethodTypes53. Both
      // end with a by-ref bool, so an override must declare that parameter as out or ref to be
      // found.
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbHatchScaleContextData_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbHatchScaleContextData_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbHatchScaleContextData_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbHatchScaleContextData_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbHatchScaleContextData_56(SwigDirectorMethodsetField);
      // removeField is overloaded by an id (57) and by a name (58); the two callbacks return
      // different kinds of result.
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbHatchScaleContextData_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbHatchScaleContextData_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbHatchScaleContextData_59(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbHatchScaleContextData_60(SwigDirectorMethodsubGetClassID);
      if (SwigDerivedClassHasMethod("dwgInContextData", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbHatchScaleContextData_61(SwigDirectorMethoddwgInContextData);
      if (SwigDerivedClassHasMethod("dwgOutContextData", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbHatchScaleContextData_62(SwigDirectorMethoddwgOutContextData);
      if (SwigDerivedClassHasMethod("context", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbHatchScaleContextData_63(SwigDirectorMethodcontext);
      if (SwigDerivedClassHasMethod("matchesContext", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateOdDbHatchScaleContextData_64(SwigDirectorMethodmatchesContext);
      if (SwigDerivedClassHasMethod("setContext", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateOdDbHatchScaleContextData_65(SwigDirectorMethodsetContext);
      if (SwigDerivedClassHasMethod("setContextToNull", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateOdDbHatchScaleContextData_66(SwigDirectorMethodsetContextToNull);
      if (SwigDerivedClassHasMethod("getScale", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateOdDbHatchScaleContextData_67(SwigDirectorMethodgetScale);
      // The native entry receives the object's handle and every delegate in numeric order. The
      // order here must match the native parameter list, because a delegate passed in the wrong
      // slot would be called with another member's arguments.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchScaleContextData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67);
    }

    /// <summary>
    /// Decides whether a managed subclass overrides a member. For example, on a plain
    /// OdDbHatchScaleContextData, isA is found on this class itself, and IsSubclassOf returns false
    /// for the same type, so the answer is false. For a class Foo deriving from it and overriding
    /// isA, DeclaringType is Foo and the answer is true. A member declared only in a base class
    /// also gives false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // The lookup searches the runtime type, public and non-public instance members, for the
      // exact parameter list, including by-ref markers, so overloads resolve separately.
      global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is strict: only a declaring type below OdDbHatchScaleContextData counts,
      // never this class or its bases.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbHatchScaleContextData));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called from native code: wraps the incoming class pointer as OdRxClass with both flags
    /// false, calls the managed queryX override, and returns the raw pointer of the result through
    /// getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass,false,false))).Handle;
    }

    /// <summary>
    /// Returns the raw pointer of the class the managed isA override reports, taken from the
    /// HandleRef that getCPtr builds.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// The pattern for callbacks with no result: wrap the argument, call the managed member, and
    /// hand any exception to native code instead of letting it cross the boundary. Catch clauses
    /// are tried top to bottom, so OdEdEmptyInput and OdEdOtherInput are reported before the
    /// general OdError clause and any other exception is sent as its ToString text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr arg0) {
      try {
        copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(arg0,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        // Exceptions outside the OdError family lose their type here; native code receives only
        // the text from e.ToString().
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The managed result is an enum, cast to int to match the delegate's return type.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    /// <summary>
    /// The bool from the managed isPersistent is passed back as is.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// The try sits inside a Func lambda that is invoked at once, so the same exception mapping can
    /// wrap a call that must return a pointer. On success it returns the raw handle of the id's
    /// stub.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      return new global::System.Func<global::System.IntPtr>(()=>{try {global::System.Runtime.InteropServices.HandleRef cPtr = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return cPtr.Handle;} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        // A lambda with a return type must return or throw on every path, so after the error has
        // been reported to native code the caught exception is thrown again.
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }}
).Invoke();
    }

    /// <summary>
    /// Wraps the GS cache pointer as OdGsCache with both flags false and passes it to the managed
    /// setGsNode inside the usual exception mapping.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
      try {
        setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the raw pointer of the cache the managed gsNode reports, taken through
    /// OdGsCache.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the viewport draw pointer and returns the managed flags as an unsigned int, with no
    /// conversion.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd,false,false));
    }

    /// <summary>
    /// Passes the managed regeneration flags back unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// The owner id wrapper is built with true as its second argument, unlike the ids in
    /// subSwapIdWith, addPersistentReactor and objectClosed, which pass false.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
      try {
        setOwnerId(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The int from native code is cast to OdDb_OpenMode on the way in, and the managed result enum
    /// is cast back to int on the way out.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
    }

    /// <summary>
    /// Takes no arguments; the try block only maps exceptions from the managed subClose.
    /// </summary>
    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The erasing flag is passed through, and the result enum is cast to int.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    /// <summary>
    /// Wraps the receiving object as OdDbObject with both flags false before calling the managed
    /// override.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
      try {
        subHandOverTo(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Handles the three-argument overload; the id is wrapped with false as its second argument and
    /// both flags are passed through.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Handles the two-argument overload; only swapXdata is passed along with the wrapped id.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Handles the single-argument overload, with the same id wrapping as the other two.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
      try {
        subSwapIdWith(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// A zero pointer becomes null instead of a wrapper around address zero, so an override can
    /// test pAuditInfo for null.
    /// </summary>
    private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
      try {
        audit((pAuditInfo == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the filer as OdDbDxfFiler and returns the managed result as an int.
    /// </summary>
    private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
      return (int)dxfIn(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler,false,false));
    }

    /// <summary>
    /// The write side of DXF; the filer is wrapped the same way and exceptions are mapped.
    /// </summary>
    private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
      try {
        dxfOut(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the filer as OdDbDwgFiler; the result is cast to int for native code.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
      return (int)dwgInFields(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler,false,false));
    }

    /// <summary>
    /// DWG write callback; same wrapping as dwgInFields, inside the exception mapping.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
      try {
        dwgOutFields(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Reached only when a subclass overrides dxfInFields, because SwigDirectorConnect creates
    /// delegate 23 only then. The managed call lands on that override, which can itself call the
    /// public dxfInFields, and that call then takes the explicit native entry.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
      return (int)dxfInFields(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler,false,false));
    }

    /// <summary>
    /// This is the write counterpart of the dxfInFields callback, with the same connection rule and
    /// exception mapping.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
      try {
        dxfOutFields(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same wrapping as dxfInFields but for the R12 variant; the result is cast to int.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
      return (int)dxfInFields_R12(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler,false,false));
    }

    /// <summary>
    /// R12 write callback, with the filer wrapped as OdDbDxfFiler.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
      try {
        dxfOutFields_R12(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Casts the managed merge style enum to int.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// The name arrives already converted to a managed string, and the returned resbuf's raw
    /// pointer goes back through OdResBuf.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
      return global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    /// <summary>
    /// Wraps the resbuf pointer as OdResBuf with both flags false before calling the managed
    /// setXData.
    /// </summary>
    private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
      try {
        setXData(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Both pointers are wrapped with both flags false: the undo filer as OdDbDwgFiler and the
    /// class as OdRxClass.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
      try {
        applyPartialUndo(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler,false,false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The reactor id is wrapped with false as the second argument before addPersistentReactor is
    /// called.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
      try {
        addPersistentReactor(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Mirrors addPersistentReactor, with the same id wrapping.
    /// </summary>
    private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
      try {
        removePersistentReactor(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the sub-object as OdDbObject before calling the managed recvPropagateModify.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
      try {
        recvPropagateModify(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Takes no arguments; only the exception mapping surrounds the call.
    /// </summary>
    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The id map arrives packed, so managed code can replace it through the ref parameter of
    /// appendToOwner and the change can be reported back.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
      global::System.IntPtr idMap_in_cPtr, idMap_in_upcall;
      // Splits the packed value into the map's native pointer and an update callback used if the
      // managed side supplies a different map.
      global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_in_cPtr, out idMap_in_upcall);
      // Unlike the other wrapped arguments, this one passes true as the last GetRXObject flag.
      global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_in = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMap_in_cPtr,false,true);
      try {
        // The id pair is wrapped with false, the owner as OdDbObject, and the map by ref, so the
        // override may assign a new OdDbIdMapping.
        appendToOwner(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject,false,false), ref idMap_in);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
      finally {
        // The finally block runs after success and after any mapped exception alike, so the map
        // comparison and the freeing of the packed data are never skipped.
        global::System.IntPtr idMap_in_cPtr1 = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_in).Handle;
        // For example, if the override left idMap_in untouched, both pointers are equal and no
        // update call is made. If it assigned another map, the pointers differ and the update
        // callback receives the new pointer.
        if (idMap_in_cPtr != idMap_in_cPtr1) {
          global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_in_upcall, idMap_in_cPtr1);
        }
        // The packed data is freed on every path; nothing here reads it afterwards.
        global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Both the source and the new object are wrapped as OdDbObject with both flags false.
    /// </summary>
    private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
      try {
        copied(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject,false,false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The two-argument erased overload; the erasing flag is passed along with the wrapped object.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
      try {
        erased(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject,false,false), erasing);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The one-argument erased overload, with the same wrapping.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
      try {
        erased(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the object that is going away and calls the managed goodbye.
    /// </summary>
    private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
      try {
        goodbye(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the object as OdDbObject and calls the managed openedForModify under the usual
    /// mapping.
    /// </summary>
    private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
      try {
        openedForModify(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same shape as openedForModify: one wrapped object and exception mapping.
    /// </summary>
    private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
      try {
        modified(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Both the object and its sub-object are wrapped as OdDbObject with both flags false.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
      try {
        subObjModified(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject,false,false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// One wrapped object is passed to the managed modifyUndone.
    /// </summary>
    private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
      try {
        modifyUndone(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the object whose extended data changed before calling the managed override.
    /// </summary>
    private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
      try {
        modifiedXData(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// One wrapped object is passed to the managed unappended.
    /// </summary>
    private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
      try {
        unappended(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The counterpart of unappended, with identical wrapping.
    /// </summary>
    private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
      try {
        reappended(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the raw id with false as its second argument, as in objectClosed's other id callbacks.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
      try {
        objectClosed(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// One wrapped object is passed to the managed modifiedGraphics.
    /// </summary>
    private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
      try {
        modifiedGraphics(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The source is wrapped only as OdRxObject, so an override that needs a more specific type
    /// must cast it.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
      try {
        copyMeFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Calls the overload with an out MaintReleaseVer parameter, matching the by-ref entry in
    /// swigMethodTypes50, and casts its result to int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, global::QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler,false,false), out pMaintVer);
    }

    /// <summary>
    /// Calls the one-argument overload with the filer wrapped as OdDbFiler and casts the result to
    /// int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
      return (int)getObjectSaveVersion(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler,false,false));
    }

    /// <summary>
    /// The version int is cast to DwgVersion and the replacement id is wrapped with false; the
    /// returned object's raw pointer goes back to native code.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Adds a save format, cast from int to OdDb_SaveType, in front of the same version and id
    /// conversions as the other overload.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Format and version ints are cast to their enums, and a zero audit pointer becomes null, as
    /// in the audit callback.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
      try {
        composeForLoad((global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the raw pointer of the drawable reported by the managed drawable through
    /// OdGiDrawable.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddrawable() {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// Uses the same lambda wrapping as the id callback, because a pointer must be returned: the
    /// name and the wrapped OdDbField go to setField, and the returned id's raw handle comes back.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
      return new global::System.Func<global::System.IntPtr>(()=>{try {global::System.Runtime.InteropServices.HandleRef cPtr = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField,false,false)));
      return cPtr.Handle;} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        // After reporting, the exception is thrown again so the lambda does not fall off its end
        // without a value.
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }}
).Invoke();
    }

    /// <summary>
    /// The field id is wrapped with true as its second argument, as in setOwnerId, and the result
    /// is cast to int.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
      return (int)removeField(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// The by-name overload returns an id, so it needs the lambda form to map exceptions around a
    /// returning call.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
      return new global::System.Func<global::System.IntPtr>(()=>{try {global::System.Runtime.InteropServices.HandleRef cPtr = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName));
      return cPtr.Handle;} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        // As in setField, the rethrow completes the lambda's paths after native code has been told
        // of the error.
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }}
).Invoke();
    }

    /// <summary>
    /// Wraps the class pointer as OdRxClass and returns the raw pointer of the class the override
    /// reports.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass,false,false))).Handle;
    }

    /// <summary>
    /// The class id pointer is passed to the managed member unchanged as an IntPtr, matching
    /// swigMethodTypes60.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
      return (int)subGetClassID(pClsid);
    }

    /// <summary>
    /// Wraps the filer as OdDbDwgFiler and casts the managed result to int.
    /// </summary>
    private int SwigDirectorMethoddwgInContextData(global::System.IntPtr arg0) {
      return (int)dwgInContextData(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(arg0,false,false));
    }

    /// <summary>
    /// The write side of the context data, with the same filer wrapping and exception mapping.
    /// </summary>
    private void SwigDirectorMethoddwgOutContextData(global::System.IntPtr arg0) {
      try {
        dwgOutContextData(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(arg0,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the raw pointer of the context reported by the managed context through
    /// OdDbObjectContext.getCPtr.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodcontext() {
      return global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectContext.getCPtr(context()).Handle;
    }

    /// <summary>
    /// Wraps the candidate context and passes the bool answer straight back.
    /// </summary>
    private bool SwigDirectorMethodmatchesContext(global::System.IntPtr arg0) {
      return matchesContext(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectContext>(arg0,false,false));
    }

    /// <summary>
    /// The context pointer is wrapped as OdDbObjectContext with both flags false before calling the
    /// managed setContext.
    /// </summary>
    private void SwigDirectorMethodsetContext(global::System.IntPtr arg0) {
      try {
        setContext(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectContext>(arg0,false,false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// No arguments; the call runs inside the usual exception mapping.
    /// </summary>
    private void SwigDirectorMethodsetContextToNull() {
      try {
        setContextToNull();
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
        global::QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Calls the getScale overload whose parameter is out double, the by-ref type in
    /// swigMethodTypes67, and casts its result to int for the delegate.
    /// </summary>
    private int SwigDirectorMethodgetScale(double arg0) {
      return (int)getScale(out arg0);
    }

    /// <summary>
    /// Each array is the exact parameter list that SwigDerivedClassHasMethod looks up for the
    /// member of the same number; changing one without the matching delegate and callback would
    /// stop that override from being detected.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array matches only a parameterless overload, here isA.
    /// </summary>
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    /// <summary>
    /// The open mode is listed as its enum type, which is how an override declares it, although the
    /// delegate receives an int.
    /// </summary>
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(bool) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {  };
    /// <summary>
    /// A plain string parameter; native code supplies it as LPWStr.
    /// </summary>
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf) };
    private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] {  };
    /// <summary>
    /// MakeByRefType marks the third parameter as ref or out, so only an appendToOwner override
    /// with a by-ref OdDbIdMapping matches.
    /// </summary>
    private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
    private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes40 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes41 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes42 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes43 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes44 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes45 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes46 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes47 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes48 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    /// <summary>
    /// The second parameter is by-ref, which tells this overload apart from number 51, whose only
    /// parameter is the filer.
    /// </summary>
    private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
    /// <summary>
    /// The trailing by-ref bool is part of the signature; an override declaring a plain bool there
    /// would not be found.
    /// </summary>
    private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
    /// <summary>
    /// This is the same as number 52 with the save type in front, which separates the two
    /// decomposeForSave overloads.
    /// </summary>
    private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
    private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
    private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// subGetClassID is matched with a raw IntPtr parameter, as no wrapper type stands in for the
    /// class id.
    /// </summary>
    private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(global::System.IntPtr) };
    private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
    private static global::System.Type[] swigMethodTypes62 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
    private static global::System.Type[] swigMethodTypes63 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes64 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectContext) };
    private static global::System.Type[] swigMethodTypes65 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectContext) };
    private static global::System.Type[] swigMethodTypes66 = new global::System.Type[] {  };
    /// <summary>
    /// The by-ref double means only a getScale override with an out or ref double is detected.
    /// </summary>
    private static global::System.Type[] swigMethodTypes67 = new global::System.Type[] { typeof(double).MakeByRefType() };
  }

}
