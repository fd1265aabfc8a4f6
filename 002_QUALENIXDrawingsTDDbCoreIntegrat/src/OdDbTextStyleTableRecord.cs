/*
 * Wraps a native text style table record so managed code can read and change its text settings,
 * its font and its file names, and run its filing, erase and close operations. It also lets a
 * managed subclass override the native object's virtual methods. Each public method hands swigCPtr
 * to a native entry point in TD_DbCoreIntegrated_GlobalsPINVOKE, then rethrows any error the
 * native side left pending. Overrides first ask SwigDerivedClassHasMethod whether a subclass
 * redefines the method and, if it does, call the explicit native entry instead of the virtual one.
 * For calls in the other direction, SwigDirectorConnect registers one delegate per overridden
 * method, and each SwigDirectorMethod wraps raw pointers, calls the managed virtual method and
 * converts managed exceptions into native errors.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
  using System;
  using System.Runtime.InteropServices;

  public class OdDbTextStyleTableRecord : OdDbSymbolTableRecord {
    /// <summary>
    /// Native pointer to this record as the derived type, paired with this wrapper so the wrapper
    /// stays reachable until a P/Invoke call using it returns. The base class keeps its own
    /// pointer, taken from the upcast in the constructor. Every native call in this class passes
    /// this handle. Dispose replaces it with a zero handle, so later calls send a null pointer.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Callback delegates, one per slot numbered 0 to 61, created in SwigDirectorConnect only for
    /// methods a subclass overrides. Native code keeps only function pointers to these delegates,
    /// and the garbage collector does not count those pointers. Holding the delegates in fields
    /// keeps them alive as long as this wrapper, so native callbacks do not land on collected
    /// delegates.
    /// </summary>
    private SwigDelegateOdDbTextStyleTableRecord_0 swigDelegate0;
    private SwigDelegateOdDbTextStyleTableRecord_1 swigDelegate1;
    private SwigDelegateOdDbTextStyleTableRecord_2 swigDelegate2;
    private SwigDelegateOdDbTextStyleTableRecord_3 swigDelegate3;
    private SwigDelegateOdDbTextStyleTableRecord_4 swigDelegate4;
    private SwigDelegateOdDbTextStyleTableRecord_5 swigDelegate5;
    private SwigDelegateOdDbTextStyleTableRecord_6 swigDelegate6;
    private SwigDelegateOdDbTextStyleTableRecord_7 swigDelegate7;
    private SwigDelegateOdDbTextStyleTableRecord_8 swigDelegate8;
    private SwigDelegateOdDbTextStyleTableRecord_9 swigDelegate9;
    private SwigDelegateOdDbTextStyleTableRecord_10 swigDelegate10;
    private SwigDelegateOdDbTextStyleTableRecord_11 swigDelegate11;
    private SwigDelegateOdDbTextStyleTableRecord_12 swigDelegate12;
    private SwigDelegateOdDbTextStyleTableRecord_13 swigDelegate13;
    private SwigDelegateOdDbTextStyleTableRecord_14 swigDelegate14;
    private SwigDelegateOdDbTextStyleTableRecord_15 swigDelegate15;
    private SwigDelegateOdDbTextStyleTableRecord_16 swigDelegate16;
    private SwigDelegateOdDbTextStyleTableRecord_17 swigDelegate17;
    private SwigDelegateOdDbTextStyleTableRecord_18 swigDelegate18;
    private SwigDelegateOdDbTextStyleTableRecord_19 swigDelegate19;
    private SwigDelegateOdDbTextStyleTableRecord_20 swigDelegate20;
    private SwigDelegateOdDbTextStyleTableRecord_21 swigDelegate21;
    private SwigDelegateOdDbTextStyleTableRecord_22 swigDelegate22;
    private SwigDelegateOdDbTextStyleTableRecord_23 swigDelegate23;
    private SwigDelegateOdDbTextStyleTableRecord_24 swigDelegate24;
    private SwigDelegateOdDbTextStyleTableRecord_25 swigDelegate25;
    private SwigDelegateOdDbTextStyleTableRecord_26 swigDelegate26;
    private SwigDelegateOdDbTextStyleTableRecord_27 swigDelegate27;
    private SwigDelegateOdDbTextStyleTableRecord_28 swigDelegate28;
    private SwigDelegateOdDbTextStyleTableRecord_29 swigDelegate29;
    private SwigDelegateOdDbTextStyleTableRecord_30 swigDelegate30;
    private SwigDelegateOdDbTextStyleTableRecord_31 swigDelegate31;
    private SwigDelegateOdDbTextStyleTableRecord_32 swigDelegate32;
    private SwigDelegateOdDbTextStyleTableRecord_33 swigDelegate33;
    private SwigDelegateOdDbTextStyleTableRecord_34 swigDelegate34;
    private SwigDelegateOdDbTextStyleTableRecord_35 swigDelegate35;
    private SwigDelegateOdDbTextStyleTableRecord_36 swigDelegate36;
    private SwigDelegateOdDbTextStyleTableRecord_37 swigDelegate37;
    private SwigDelegateOdDbTextStyleTableRecord_38 swigDelegate38;
    private SwigDelegateOdDbTextStyleTableRecord_39 swigDelegate39;
    private SwigDelegateOdDbTextStyleTableRecord_40 swigDelegate40;
    private SwigDelegateOdDbTextStyleTableRecord_41 swigDelegate41;
    private SwigDelegateOdDbTextStyleTableRecord_42 swigDelegate42;
    private SwigDelegateOdDbTextStyleTableRecord_43 swigDelegate43;
    private SwigDelegateOdDbTextStyleTableRecord_44 swigDelegate44;
    private SwigDelegateOdDbTextStyleTableRecord_45 swigDelegate45;
    private SwigDelegateOdDbTextStyleTableRecord_46 swigDelegate46;
    private SwigDelegateOdDbTextStyleTableRecord_47 swigDelegate47;
    private SwigDelegateOdDbTextStyleTableRecord_48 swigDelegate48;
    private SwigDelegateOdDbTextStyleTableRecord_49 swigDelegate49;
    private SwigDelegateOdDbTextStyleTableRecord_50 swigDelegate50;
    private SwigDelegateOdDbTextStyleTableRecord_51 swigDelegate51;
    private SwigDelegateOdDbTextStyleTableRecord_52 swigDelegate52;
    private SwigDelegateOdDbTextStyleTableRecord_53 swigDelegate53;
    private SwigDelegateOdDbTextStyleTableRecord_54 swigDelegate54;
    private SwigDelegateOdDbTextStyleTableRecord_55 swigDelegate55;
    private SwigDelegateOdDbTextStyleTableRecord_56 swigDelegate56;
    private SwigDelegateOdDbTextStyleTableRecord_57 swigDelegate57;
    private SwigDelegateOdDbTextStyleTableRecord_58 swigDelegate58;
    private SwigDelegateOdDbTextStyleTableRecord_59 swigDelegate59;
    private SwigDelegateOdDbTextStyleTableRecord_60 swigDelegate60;
    private SwigDelegateOdDbTextStyleTableRecord_61 swigDelegate61;
    private Object locker = new Object();

    /// <summary>
    /// Takes a native pointer and an ownership flag. The base constructor receives the pointer
    /// converted by the native upcast helper, so base-class calls see the base view of the object,
    /// while swigCPtr keeps the pointer exactly as given. cMemoryOwn goes to the base constructor,
    /// and Dispose deletes the native object only when swigCMemOwn is set.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbTextStyleTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbTextStyleTableRecord obj) {
      // A null wrapper yields a zero handle, so native entry points receive a null pointer instead
      // of this call failing with a NullReferenceException.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native record at most once. The whole body runs under a lock on this wrapper,
    /// so two threads disposing at the same time cannot both reach the delete call.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means the record was already released or never held. In that case only the
        // base class is disposed.
        if (swigCPtr.Handle != IntPtr.Zero) {
          // The ownership flag is cleared before the delete call, so any later pass through
          // Dispose sees no ownership and skips the delete even though the handle was not yet
          // zeroed.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbTextStyleTableRecord(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the memory. Calls made through
          // the wrapper afterwards therefore pass a null pointer, never a stale one.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base class disposes its own state last, still inside the lock, and it does so on
        // every call, including calls where the handle was already zero.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns pObj viewed as a text style table record, as produced by the native cast entry. A
    /// null pObj is sent as a zero pointer. GetRXObject gets true as its first flag here, as in
    /// createObject and decomposeForSave, while desc, isA and queryX pass false. What the flags do
    /// is decided inside GetRXObject.
    /// </summary>
    public static OdDbTextStyleTableRecord cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDbTextStyleTableRecord ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbTextStyleTableRecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true) ;
      // Native entry points cannot throw into managed code, so they record an error. This check
      // turns that error into a managed exception. The same check follows every native call in
      // this class, and it comes before ret is returned so the caller never gets a value from a
      // failed call.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static: returns the class descriptor for this type straight from native code, with no
    /// instance needed. The descriptor is wrapped with false as GetRXObject's first flag, like isA.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_desc(), false, true) ;
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// When a subclass overrides isA, the explicit native entry runs the native class's own
    /// implementation. A subclass that calls base.isA() is then not routed back through its
    /// callback into its own override, which would recurse. Without an override, the ordinary
    /// virtual entry is used. Slot 1's empty type list picks the parameterless isA.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_isASwigExplicitOdDbTextStyleTableRecord(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_isA(swigCPtr)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same dispatch as isA, keyed on swigMethodTypes0, the single OdRxClass parameter. A null
    /// protocolClass reaches native code as a zero pointer through getCPtr, and a null native
    /// result comes back however GetRXObject maps a zero pointer.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_queryXSwigExplicitOdDbTextStyleTableRecord(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the shape-file flag from the native record on each call. Nothing is cached on the
    /// managed side, so a change made directly in native code shows up at once.
    /// </summary>
    public bool isShapeFile() {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_isShapeFile(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The flag setters pass their value straight through with no managed check. Any rejection
    /// comes from the native side and surfaces through the pending-exception check that follows.
    /// </summary>
    public void setIsShapeFile(bool bShapeFile) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_setIsShapeFile(swigCPtr, bShapeFile);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Vertical, backwards and upside-down are separate native flags, each with its own getter and
    /// setter. This wrapper never combines or derives one from another.
    /// </summary>
    public bool isVertical() {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_isVertical(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setIsVertical(bool bVertical) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_setIsVertical(swigCPtr, bVertical);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isBackwards() {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_isBackwards(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setIsBackwards(bool bBackwards) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_setIsBackwards(swigCPtr, bBackwards);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isUpsideDown() {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_isUpsideDown(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setIsUpsideDown(bool bUpsideDown) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_setIsUpsideDown(swigCPtr, bUpsideDown);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The double getters and setters from here through setPriorSize follow one pattern: a single
    /// native call, then the pending check. No range checking happens in managed code, so negative,
    /// zero or NaN values reach the native record unchanged and any rule on them is enforced there.
    /// </summary>
    public double textSize() {
      double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_textSize(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setTextSize(double vSize) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_setTextSize(swigCPtr, vSize);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public double xScale() {
      double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_xScale(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setXScale(double xFactor) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_setXScale(swigCPtr, xFactor);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public double obliquingAngle() {
      double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_obliquingAngle(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setObliquingAngle(double vAngle) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_setObliquingAngle(swigCPtr, vAngle);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// priorSize has its own native entries, separate from textSize. Setting one here does not
    /// write the other.
    /// </summary>
    public double priorSize() {
      double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_priorSize(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setPriorSize(double vSize) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_setPriorSize(swigCPtr, vSize);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the font file name as marshaled by the P/Invoke declaration. Each call reads it from
    /// the native record again.
    /// </summary>
    public string fileName() {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_fileName(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The file-name setters pass the string through unchanged. What a null string means is left to
    /// the native entry.
    /// </summary>
    public void setFileName(string sUniFont) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_setFileName(swigCPtr, sUniFont);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The big font file name has its own getter and setter pair, separate from fileName, and is
    /// passed the same way.
    /// </summary>
    public string bigFontFileName() {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_bigFontFileName(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setBigFontFileName(string sBigFont) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_setBigFontFileName(swigCPtr, sBigFont);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the font description into typeface and the four out values. typeface goes in and comes
    /// back through a native buffer: it is copied into unmanaged memory, the native call may
    /// replace the pointer with one to a different string, and typeface changes only when that
    /// happens.
    /// </summary>
    public void font(ref string typeface, out bool bold, out bool italic, out int charset, out int pitchAndFamily) {
      // StringToCoTaskMemUni copies the string as UTF-16 into memory from the COM task allocator.
      // For a null typeface it returns a zero pointer, so null reaches native code as a null
      // pointer.
      IntPtr typefacePtr = Marshal.StringToCoTaskMemUni(typeface);
      // The native call receives typefacePtr by reference and may overwrite it. Keeping the first
      // value is what lets the finally block both detect a change and free the buffer allocated
      // above.
      IntPtr typefacePtrOriginalValue = typefacePtr;
      try {
        // bold, italic, charset and pitchAndFamily are passed as out to the native call, which is
        // what assigns them. The method can return them without setting them itself. If the
        // pending check throws, the caller does not see them because the method exits by
        // exception.
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_font(swigCPtr, ref typefacePtr, out bold, out italic, out charset, out pitchAndFamily);
        if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
      finally {
          // Runs on the exception path too, so a changed pointer is still read into typeface. The
          // only test is pointer equality. For example, if the native side leaves the pointer
          // unchanged, typeface keeps the caller's value exactly as passed in.
          if(typefacePtr != typefacePtrOriginalValue) {
              typeface = Marshal.PtrToStringUni(typefacePtr);
          }
          // Frees the buffer allocated above on both the normal path and the exception path, after
          // its contents are no longer needed.
          Marshal.FreeCoTaskMem(typefacePtrOriginalValue);
      }
    }

    /// <summary>
    /// Sends all five font values in one call, the same set that font reads back. Unlike font,
    /// typeface is passed directly, and its conversion is left to the P/Invoke declaration.
    /// </summary>
    public void setFont(string typeface, bool bold, bool italic, int charset, int pitchAndFamily) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_setFont(swigCPtr, typeface, bold, italic, charset, pitchAndFamily);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads this record's fields from a DWG filer. Dispatch follows the isA pattern, keyed on
    /// swigMethodTypes21. The native result arrives as an int and is cast to OdResult with no range
    /// check, so a code with no named member still comes back as that number.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_dwgInFieldsSwigExplicitOdDbTextStyleTableRecord(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Writing counterpart of dwgInFields, keyed on swigMethodTypes22. Void methods choose the
    /// native entry with an if statement rather than a conditional expression, but the rule is the
    /// same: an override in a subclass selects the explicit entry.
    /// </summary>
    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_dwgOutFieldsSwigExplicitOdDbTextStyleTableRecord(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      else
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// DXF reading uses its own type list, swigMethodTypes23. An override of dwgInFields does not
    /// switch this method to the explicit entry, and an override of this method does not switch
    /// dwgInFields.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_dxfInFieldsSwigExplicitOdDbTextStyleTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Writing counterpart of dxfInFields, keyed on swigMethodTypes24. A null filer goes down as a
    /// zero pointer.
    /// </summary>
    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_dxfOutFieldsSwigExplicitOdDbTextStyleTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      else
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The R12 DXF pair has separate native entries and type lists (25 and 26) from the plain DXF
    /// pair. Each must be overridden on its own to change its dispatch.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
      int ret = (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_dxfInFields_R12SwigExplicitOdDbTextStyleTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Void R12 writer, dispatched like dxfOutFields but through the R12 entries.
    /// </summary>
    public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_dxfOutFields_R12SwigExplicitOdDbTextStyleTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      else
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// dxfIn is keyed on swigMethodTypes19, separate from dxfInFields. Its int result is cast to
    /// OdResult as in dwgInFields.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfIn(OdDbDxfFiler pFiler) {
      int ret = (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_dxfInSwigExplicitOdDbTextStyleTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_dxfIn(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Keyed on swigMethodTypes12. When a subclass overrides subClose, native close requests reach
    /// the override through SwigDirectorMethodsubClose. A base.subClose() call from that override
    /// then takes the explicit entry here.
    /// </summary>
    public override void subClose() {
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_subCloseSwigExplicitOdDbTextStyleTableRecord(swigCPtr);
      else
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_subClose(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// erasing is passed through unchanged. The native int result is cast to OdResult without a
    /// check.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult subErase(bool erasing) {
      int ret = (SwigDerivedClassHasMethod("subErase", swigMethodTypes13) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_subEraseSwigExplicitOdDbTextStyleTableRecord(swigCPtr, erasing) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_subErase(swigCPtr, erasing));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// A null pNewObject goes to native code as a zero pointer through getCPtr. Dispatch is keyed
    /// on swigMethodTypes14, the single OdDbObject parameter.
    /// </summary>
    public override void subHandOverTo(OdDbObject pNewObject) {
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_subHandOverToSwigExplicitOdDbTextStyleTableRecord(swigCPtr, OdDbObject.getCPtr(pNewObject));
      else
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_subHandOverTo(swigCPtr, OdDbObject.getCPtr(pNewObject));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// pRb is unwrapped to its native pointer, and a null pRb becomes a zero pointer. Dispatch is
    /// keyed on swigMethodTypes29.
    /// </summary>
    public override void setXData(OdResBuf pRb) {
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_setXDataSwigExplicitOdDbTextStyleTableRecord(swigCPtr, OdResBuf.getCPtr(pRb));
      else
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_setXData(swigCPtr, OdResBuf.getCPtr(pRb));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// format and ver travel as their int codes, and exchangeXData is set by whichever native entry
    /// runs. The returned object is wrapped with true as GetRXObject's first flag, as cast and
    /// createObject do. Dispatch uses swigMethodTypes53, the four-parameter list; swigMethodTypes52
    /// belongs to the three-parameter overload that appears only among the callbacks.
    /// </summary>
    public override OdDbObject decomposeForSave(OdDb_SaveType format, QUALENIX.Kernel.TD_RootIntegrated.DwgVersion ver, OdDbObjectId replaceId, out bool exchangeXData) {
      OdDbObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>((SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_decomposeForSaveSwigExplicitOdDbTextStyleTableRecord(swigCPtr, (int)format, (int)ver, OdDbObjectId.getCPtr(replaceId), out exchangeXData) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_decomposeForSave(swigCPtr, (int)format, (int)ver, OdDbObjectId.getCPtr(replaceId), out exchangeXData)), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Declared virtual rather than override, and it has no derived-method check, so it always
    /// calls the one native entry. pClsid is a raw pointer handed over as is. The int result is
    /// cast to OdResult.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult SubGetClassID(IntPtr pClsid) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_SubGetClassID(swigCPtr, pClsid);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Overrides a base method, but always calls the ordinary native entry; no subclass check
    /// selects an explicit one. The native flags are returned as the raw unsigned value.
    /// </summary>
    public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
      uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Static helper that asks native code for the class name of the object at ptr. Because it takes
  /// a bare pointer, it can run before any wrapper for that object exists. Being protected, it is
  /// reachable only from this class and its subclasses.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native record and wraps it, using true as GetRXObject's first flag, as cast
    /// does. Any creation error is raised by the pending check before the wrapper is returned.
    /// </summary>
    public static OdDbTextStyleTableRecord createObject() {
      OdDbTextStyleTableRecord ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbTextStyleTableRecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_createObject(), true, true) ;
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Registers callbacks so that native calls to the record's virtual methods reach managed
    /// overrides. A slot is filled only when SwigDerivedClassHasMethod finds a subclass override
    /// with that exact parameter list; every other slot stays null. Slots 0 through 61 then go to
    /// native code in one call in slot order. The numbers in swigDelegateN, swigMethodTypesN and
    /// the delegate type names must therefore stay aligned.
    /// </summary>
    private void SwigDirectorConnect() {
      // Slots 0 and 1 use the same type lists as the queryX and isA overrides use for their own
      // dispatch. A single override therefore both sends managed base calls to the explicit entry
      // and installs the callback.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbTextStyleTableRecord_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbTextStyleTableRecord_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbTextStyleTableRecord_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbTextStyleTableRecord_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbTextStyleTableRecord_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbTextStyleTableRecord_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbTextStyleTableRecord_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbTextStyleTableRecord_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbTextStyleTableRecord_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbTextStyleTableRecord_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbTextStyleTableRecord_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbTextStyleTableRecord_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbTextStyleTableRecord_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDbTextStyleTableRecord_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDbTextStyleTableRecord_14(SwigDirectorMethodsubHandOverTo);
      // Overloads get one slot each, told apart only by parameter list: slot 15 has three
      // parameters, 16 has two and 17 has one. Overriding one overload fills only its own slot.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDbTextStyleTableRecord_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDbTextStyleTableRecord_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDbTextStyleTableRecord_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDbTextStyleTableRecord_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDbTextStyleTableRecord_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDbTextStyleTableRecord_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDbTextStyleTableRecord_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDbTextStyleTableRecord_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23)) swigDelegate23 = new SwigDelegateOdDbTextStyleTableRecord_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) swigDelegate24 = new SwigDelegateOdDbTextStyleTableRecord_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25)) swigDelegate25 = new SwigDelegateOdDbTextStyleTableRecord_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26)) swigDelegate26 = new SwigDelegateOdDbTextStyleTableRecord_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27)) swigDelegate27 = new SwigDelegateOdDbTextStyleTableRecord_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateOdDbTextStyleTableRecord_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29)) swigDelegate29 = new SwigDelegateOdDbTextStyleTableRecord_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30)) swigDelegate30 = new SwigDelegateOdDbTextStyleTableRecord_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31)) swigDelegate31 = new SwigDelegateOdDbTextStyleTableRecord_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32)) swigDelegate32 = new SwigDelegateOdDbTextStyleTableRecord_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33)) swigDelegate33 = new SwigDelegateOdDbTextStyleTableRecord_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34)) swigDelegate34 = new SwigDelegateOdDbTextStyleTableRecord_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35)) swigDelegate35 = new SwigDelegateOdDbTextStyleTableRecord_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36)) swigDelegate36 = new SwigDelegateOdDbTextStyleTableRecord_36(SwigDirectorMethodcopied);
      // erased has two slots: 37 for the form with the erasing flag, and 38 for the form with the
      // object only.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37)) swigDelegate37 = new SwigDelegateOdDbTextStyleTableRecord_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38)) swigDelegate38 = new SwigDelegateOdDbTextStyleTableRecord_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39)) swigDelegate39 = new SwigDelegateOdDbTextStyleTableRecord_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40)) swigDelegate40 = new SwigDelegateOdDbTextStyleTableRecord_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41)) swigDelegate41 = new SwigDelegateOdDbTextStyleTableRecord_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42)) swigDelegate42 = new SwigDelegateOdDbTextStyleTableRecord_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43)) swigDelegate43 = new SwigDelegateOdDbTextStyleTableRecord_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44)) swigDelegate44 = new SwigDelegateOdDbTextStyleTableRecord_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45)) swigDelegate45 = new SwigDelegateOdDbTextStyleTableRecord_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46)) swigDelegate46 = new SwigDelegateOdDbTextStyleTableRecord_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47)) swigDelegate47 = new SwigDelegateOdDbTextStyleTableRecord_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48)) swigDelegate48 = new SwigDelegateOdDbTextStyleTableRecord_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49)) swigDelegate49 = new SwigDelegateOdDbTextStyleTableRecord_49(SwigDirectorMethodcopyMeFrom);
      // Slots 50 and 51 are the getObjectSaveVersion forms with and without the maintenance
      // version. Slot 50 is filled only if the override's second parameter is by reference, as in
      // swigMethodTypes50.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50)) swigDelegate50 = new SwigDelegateOdDbTextStyleTableRecord_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51)) swigDelegate51 = new SwigDelegateOdDbTextStyleTableRecord_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      // Slot 52 is the decomposeForSave form without a save format; slot 53 is the four-parameter
      // form that the public override above also checks.
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52)) swigDelegate52 = new SwigDelegateOdDbTextStyleTableRecord_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53)) swigDelegate53 = new SwigDelegateOdDbTextStyleTableRecord_53(SwigDirectorMethoddecomposeForSave);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54)) swigDelegate54 = new SwigDelegateOdDbTextStyleTableRecord_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55)) swigDelegate55 = new SwigDelegateOdDbTextStyleTableRecord_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56)) swigDelegate56 = new SwigDelegateOdDbTextStyleTableRecord_56(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57)) swigDelegate57 = new SwigDelegateOdDbTextStyleTableRecord_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58)) swigDelegate58 = new SwigDelegateOdDbTextStyleTableRecord_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59)) swigDelegate59 = new SwigDelegateOdDbTextStyleTableRecord_59(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("getName", swigMethodTypes60)) swigDelegate60 = new SwigDelegateOdDbTextStyleTableRecord_60(SwigDirectorMethodgetName);
      if (SwigDerivedClassHasMethod("setName", swigMethodTypes61)) swigDelegate61 = new SwigDelegateOdDbTextStyleTableRecord_61(SwigDirectorMethodsetName);
      // Every slot, null or not, is passed in this single call. Its argument order is the slot
      // order.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbTextStyleTableRecord_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61);
    }

    /// <summary>
    /// Decides whether a method is overridden below this class. GetMethod asks the runtime type for
    /// an instance method, public or not, with exactly these parameter types, and returns the most
    /// derived declaration. For example, a subclass overriding isA() gets its own type as
    /// DeclaringType, so the result is true. A plain OdDbTextStyleTableRecord gets false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for OdDbTextStyleTableRecord itself, so only a declaration in a
      // strict subclass counts. If the name and types match no method, methodInfo is null and this
      // line throws NullReferenceException.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbTextStyleTableRecord));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Callback for slot 0. The raw class pointer is wrapped with false/false flags and passed to
    /// the managed queryX override. The result's pointer goes back to native code, and a null
    /// result gives a zero pointer through getCPtr. No handler wraps this call.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Callback for slot 1. It returns the native pointer of whatever class descriptor the override
    /// produces.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Callback for slot 2. The void callbacks share this shape: wrap the arguments, call the
    /// managed virtual method, and hand any managed exception to native code. The two editor input
    /// exceptions and OdError go through throw_native_OdError. Every other exception reaches native
    /// code only as its ToString text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for slot 3. The enum is returned as its int code, and no handler wraps the call.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    /// <summary>
    /// Callback for slot 4. The bool from the override is returned as is.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Callback for slot 5. Value-returning callbacks that have a handler forward the exception to
    /// native code and then rethrow it, because every path of the method must end in a return or a
    /// throw.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      try {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        // After throw_native_OdError returns, this rethrow is what ends the path without a value.
        // The same pattern repeats in each catch below.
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
    /// Callback for slot 6. pNode is wrapped as an OdGsCache before the override runs.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
      try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for slot 7. A null cache from the override gives a zero pointer.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Callback for slot 8. vd is wrapped as a viewport draw object, and the override's flags are
    /// returned unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Callback for slot 9. Flags pass through as an unsigned value.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// Callback for slot 10. The id wrapper here is built with true as its second argument.
    /// removeField__SWIG_0 is the only other callback that passes true; the other id-building
    /// callbacks pass false.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
      try {
        setOwnerId(new OdDbObjectId(ownerId, true));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for slot 11. The int mode is cast to OdDb_OpenMode with no range check, and the
    /// OdResult goes back as int.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((OdDb_OpenMode)mode);
    }

    /// <summary>
    /// Callback for slot 12. Native close requests land in the managed subClose override.
    /// </summary>
    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for slot 13. The erasing flag goes through unchanged, and the result is returned as
    /// an int code.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    /// <summary>
    /// Callback for slot 14. The new object is wrapped with false/false flags.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
      try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for slot 15, the three-parameter overload. Both flags pass through unchanged.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for slot 16, the two-parameter overload.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for slot 17, the id-only overload.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for slot 18. A zero pAuditInfo becomes a null argument rather than a wrapper around
    /// a null pointer, so an override can see null.
    /// </summary>
    private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
      try {
        audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for slot 19. The OdResult from dxfIn goes back as its int code.
    /// </summary>
    private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
      return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Callback for slot 20. The filer is wrapped as a DXF filer.
    /// </summary>
    private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
      try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callbacks for slots 21 through 26 pair up: each reader returns its OdResult as int with no
    /// handler, and each writer is void and wrapped in the shared handler.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
      return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
      try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for slot 27. The enum result is returned as int.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// Callback for slot 28. regappName arrives as a UTF-16 string because of the LPWStr attribute,
    /// and a null OdResBuf from the override gives a zero pointer.
    /// </summary>
    private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
      return OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    /// <summary>
    /// Callback for slot 29. The buffer is wrapped before setXData runs.
    /// </summary>
    private void SwigDirectorMethodsetXData(IntPtr pRb) {
      try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for slot 30. Both the undo filer and the class pointer are wrapped with false/false
    /// flags.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
      try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callbacks for slots 31 and 32 build an id wrapper with false from the raw pointer.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
      try {
        addPersistentReactor(new OdDbObjectId(objId, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
      try {
        removePersistentReactor(new OdDbObjectId(objId, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callbacks for slots 33 and 34: the first wraps the sub-object, the second takes no
    /// arguments.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
      try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for slot 35, the only one with a by-reference argument. ownerIdMap is packed:
    /// director_UnpackData splits it into the mapping pointer and a second value used to send a
    /// replacement back. The override receives the mapping by ref. Afterwards the finally block
    /// reports any replacement through director_callUpdateFunction and frees the packed data on
    /// every path.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr ownerIdMap) {
      IntPtr ownerIdMap_javaMixInPackedLongVariable;
      IntPtr ownerIdMap_javaMixInObjectVariable;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(ownerIdMap, out ownerIdMap_javaMixInPackedLongVariable, out ownerIdMap_javaMixInObjectVariable);
      // The mapping is wrapped with false/true flags, unlike the false/false used for the
      // callback's other arguments.
      OdDbIdMapping ownerIdMap_javaMixInObject = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(ownerIdMap_javaMixInPackedLongVariable, false, true);
      try {
        appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref ownerIdMap_javaMixInObject);
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }

      finally {
        // This finally block runs after the catch blocks too, so a mapping replaced before an
        // exception is still reported. A null mapping yields a zero pointer here.
        IntPtr ownerIdMap_javaMixInPackedLongVariableUpdatedValue = OdDbIdMapping.getCPtr(ownerIdMap_javaMixInObject).Handle;
        // For example, if the override leaves ownerIdMap untouched, both pointers are equal and no
        // update call is made.
        if (ownerIdMap_javaMixInPackedLongVariable != ownerIdMap_javaMixInPackedLongVariableUpdatedValue) {
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(ownerIdMap_javaMixInObjectVariable, ownerIdMap_javaMixInPackedLongVariableUpdatedValue);
        }
        // Freed last, after the update call has used ownerIdMap_javaMixInObjectVariable, which
        // comes out of the packed data.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(ownerIdMap);
      }
    }

    /// <summary>
    /// Callback for slot 36. Both the source and the new object are wrapped.
    /// </summary>
    private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
      try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for slot 37, the erased form that carries the erasing flag.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for slot 38, the erased form with the object only.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callbacks for slots 39 to 46 and 48 each wrap a single object pointer and call the matching
    /// notification method. They share the exception handling of copyFrom.
    /// </summary>
    private void SwigDirectorMethodgoodbye(IntPtr pObject) {
      try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
      try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodified(IntPtr pObject) {
      try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
      try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
      try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
      try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodunappended(IntPtr pObject) {
      try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodreappended(IntPtr pObject) {
      try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for slot 47. Receives an id rather than an object, wrapped with false.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
      try {
        objectClosed(new OdDbObjectId(objectId, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
      try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for slot 49. The source is wrapped as a general OdRxObject.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
      try {
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for slot 50. pMaintVer arrives as a value, and the DwgVersion returned by the
    /// override goes back as int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    /// <summary>
    /// Callback for slot 51. The filer-only form; the result is returned as an int code.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Callback for slot 52. ver's int code is cast back to DwgVersion and replaceId is wrapped
    /// with false. The resulting object's pointer is returned, or zero when the override returns
    /// null.
    /// </summary>
    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Callback for slot 53. Same as slot 52, plus the save format cast from int to OdDb_SaveType.
    /// </summary>
    private IntPtr SwigDirectorMethoddecomposeForSave(int format, int ver, IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Callback for slot 54. Both codes are cast back to their enums, and a zero audit pointer
    /// becomes null, as in the audit callback.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
      try {
        composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Callback for slot 55. A null drawable gives a zero pointer.
    /// </summary>
    private IntPtr SwigDirectorMethoddrawable() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// Callback for slot 56. fieldName arrives as UTF-16 and the field is wrapped. The returned
    /// id's pointer goes back to native code, and on an exception the handler forwards it and then
    /// rethrows.
    /// </summary>
    private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
      try {
      HandleRef ret = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
        return ret.Handle;
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
    /// Callback for slot 57. The id is built with true, like setOwnerId, and the result is returned
    /// as an int code.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
      return (int)removeField(new OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// Callback for slot 58. Removes by name and returns the id's pointer, forwarding then
    /// rethrowing on an exception.
    /// </summary>
    private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
      try {
      HandleRef ret = OdDbObjectId.getCPtr(removeField(fieldName));
        return ret.Handle;
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
    /// Callback for slot 59. The class pointer is wrapped, and the descriptor the override returns
    /// is unwrapped.
    /// </summary>
    private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// Callback for slot 60. The returned string is marshaled to native code as UTF-16.
    /// </summary>
    [return: MarshalAs(UnmanagedType.LPWStr)]
    private string SwigDirectorMethodgetName() {
      return getName();
    }

    /// <summary>
    /// Callback for slot 61. sName arrives as UTF-16 and is passed to setName inside the shared
    /// handler.
    /// </summary>
    private void SwigDirectorMethodsetName([MarshalAs(UnmanagedType.LPWStr)] string sName) {
      try {
        setName(sName);
      }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput odeditemptyinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odeditemptyinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput odedotherinputException) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odedotherinputException);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odexception) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(odexception);
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Parameter lists for SwigDerivedClassHasMethod, indexed like the delegate slots. GetMethod is
    /// asked for these exact types, so each list has to match the managed method's signature for an
    /// override to be found.
    /// </summary>
    static private Type[] swigMethodTypes0 = new Type[1]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    /// <summary>
    /// An empty array selects the parameterless overload.
    /// </summary>
    static private Type[] swigMethodTypes1 = new Type[0]{};
    static private Type[] swigMethodTypes2 = new Type[1]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
    static private Type[] swigMethodTypes3 = new Type[0]{};
    static private Type[] swigMethodTypes4 = new Type[0]{};
    static private Type[] swigMethodTypes5 = new Type[0]{};
    static private Type[] swigMethodTypes6 = new Type[1]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
    static private Type[] swigMethodTypes7 = new Type[0]{};
    static private Type[] swigMethodTypes8 = new Type[1]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
    static private Type[] swigMethodTypes9 = new Type[0]{};
    static private Type[] swigMethodTypes10 = new Type[1]{typeof(OdDbObjectId)};
    static private Type[] swigMethodTypes11 = new Type[1]{typeof(OdDb_OpenMode)};
    static private Type[] swigMethodTypes12 = new Type[0]{};
    static private Type[] swigMethodTypes13 = new Type[1]{typeof(bool)};
    static private Type[] swigMethodTypes14 = new Type[1]{typeof(OdDbObject)};
    static private Type[] swigMethodTypes15 = new Type[3]{typeof(OdDbObjectId), typeof(bool), typeof(bool)};
    static private Type[] swigMethodTypes16 = new Type[2]{typeof(OdDbObjectId), typeof(bool)};
    static private Type[] swigMethodTypes17 = new Type[1]{typeof(OdDbObjectId)};
    static private Type[] swigMethodTypes18 = new Type[1]{typeof(OdDbAuditInfo)};
    static private Type[] swigMethodTypes19 = new Type[1]{typeof(OdDbDxfFiler)};
    static private Type[] swigMethodTypes20 = new Type[1]{typeof(OdDbDxfFiler)};
    static private Type[] swigMethodTypes21 = new Type[1]{typeof(OdDbDwgFiler)};
    static private Type[] swigMethodTypes22 = new Type[1]{typeof(OdDbDwgFiler)};
    static private Type[] swigMethodTypes23 = new Type[1]{typeof(OdDbDxfFiler)};
    static private Type[] swigMethodTypes24 = new Type[1]{typeof(OdDbDxfFiler)};
    static private Type[] swigMethodTypes25 = new Type[1]{typeof(OdDbDxfFiler)};
    static private Type[] swigMethodTypes26 = new Type[1]{typeof(OdDbDxfFiler)};
    static private Type[] swigMethodTypes27 = new Type[0]{};
    static private Type[] swigMethodTypes28 = new Type[1]{typeof(string)};
    static private Type[] swigMethodTypes29 = new Type[1]{typeof(OdResBuf)};
    static private Type[] swigMethodTypes30 = new Type[2]{typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    static private Type[] swigMethodTypes31 = new Type[1]{typeof(OdDbObjectId)};
    static private Type[] swigMethodTypes32 = new Type[1]{typeof(OdDbObjectId)};
    static private Type[] swigMethodTypes33 = new Type[1]{typeof(OdDbObject)};
    static private Type[] swigMethodTypes34 = new Type[0]{};
    /// <summary>
    /// MakeByRefType matches the ref parameter of appendToOwner. Plain typeof would not match that
    /// parameter.
    /// </summary>
    static private Type[] swigMethodTypes35 = new Type[3]{typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType()};
    static private Type[] swigMethodTypes36 = new Type[2]{typeof(OdDbObject), typeof(OdDbObject)};
    static private Type[] swigMethodTypes37 = new Type[2]{typeof(OdDbObject), typeof(bool)};
    static private Type[] swigMethodTypes38 = new Type[1]{typeof(OdDbObject)};
    static private Type[] swigMethodTypes39 = new Type[1]{typeof(OdDbObject)};
    static private Type[] swigMethodTypes40 = new Type[1]{typeof(OdDbObject)};
    static private Type[] swigMethodTypes41 = new Type[1]{typeof(OdDbObject)};
    static private Type[] swigMethodTypes42 = new Type[2]{typeof(OdDbObject), typeof(OdDbObject)};
    static private Type[] swigMethodTypes43 = new Type[1]{typeof(OdDbObject)};
    static private Type[] swigMethodTypes44 = new Type[1]{typeof(OdDbObject)};
    static private Type[] swigMethodTypes45 = new Type[1]{typeof(OdDbObject)};
    static private Type[] swigMethodTypes46 = new Type[1]{typeof(OdDbObject)};
    static private Type[] swigMethodTypes47 = new Type[1]{typeof(OdDbObjectId)};
    static private Type[] swigMethodTypes48 = new Type[1]{typeof(OdDbObject)};
    static private Type[] swigMethodTypes49 = new Type[1]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
    /// <summary>
    /// By-reference types here match out parameters too, because reflection represents out and ref
    /// parameters with the same by-reference type.
    /// </summary>
    static private Type[] swigMethodTypes50 = new Type[2]{typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType()};
    static private Type[] swigMethodTypes51 = new Type[1]{typeof(OdDbFiler)};
    static private Type[] swigMethodTypes52 = new Type[3]{typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType()};
    static private Type[] swigMethodTypes53 = new Type[4]{typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType()};
    static private Type[] swigMethodTypes54 = new Type[3]{typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo)};
    static private Type[] swigMethodTypes55 = new Type[0]{};
    static private Type[] swigMethodTypes56 = new Type[2]{typeof(string), typeof(OdDbField)};
    static private Type[] swigMethodTypes57 = new Type[1]{typeof(OdDbObjectId)};
    static private Type[] swigMethodTypes58 = new Type[1]{typeof(string)};
    static private Type[] swigMethodTypes59 = new Type[1]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
    static private Type[] swigMethodTypes60 = new Type[0]{};
    static private Type[] swigMethodTypes61 = new Type[1]{typeof(string)};
    /// <summary>
    /// Delegate types for the callbacks. Raw pointers stand in for wrapped objects, enums travel as
    /// int, and strings carry LPWStr marshaling. Each signature matches the SwigDirectorMethod
    /// target of the same slot. They are listed in text order of their numbers (0, 1, 10, 11 and so
    /// on) rather than numeric order.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbTextStyleTableRecord_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDbTextStyleTableRecord_1();
    public delegate void SwigDelegateOdDbTextStyleTableRecord_10(IntPtr ownerId);
    public delegate int SwigDelegateOdDbTextStyleTableRecord_11(int mode);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_12();
    public delegate int SwigDelegateOdDbTextStyleTableRecord_13(bool erasing);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_14(IntPtr pNewObject);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_16(IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_17(IntPtr otherId);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_18(IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbTextStyleTableRecord_19(IntPtr pFiler);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_2(IntPtr pSource);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_20(IntPtr pFiler);
    public delegate int SwigDelegateOdDbTextStyleTableRecord_21(IntPtr pFiler);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_22(IntPtr pFiler);
    public delegate int SwigDelegateOdDbTextStyleTableRecord_23(IntPtr pFiler);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_24(IntPtr pFiler);
    public delegate int SwigDelegateOdDbTextStyleTableRecord_25(IntPtr pFiler);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_26(IntPtr pFiler);
    public delegate int SwigDelegateOdDbTextStyleTableRecord_27();
    /// <summary>
    /// regappName is marshaled as UTF-16 to match the attribute on SwigDirectorMethodxData.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbTextStyleTableRecord_28([MarshalAs(UnmanagedType.LPWStr)]string regappName);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_29(IntPtr pRb);
    public delegate int SwigDelegateOdDbTextStyleTableRecord_3();
    public delegate void SwigDelegateOdDbTextStyleTableRecord_30(IntPtr pUndoFiler, IntPtr pClassObj);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_31(IntPtr objId);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_32(IntPtr objId);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_33(IntPtr pSubObj);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_34();
    public delegate void SwigDelegateOdDbTextStyleTableRecord_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr ownerIdMap);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_36(IntPtr pObject, IntPtr pNewObject);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_37(IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_38(IntPtr pObject);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_39(IntPtr pObject);
    public delegate bool SwigDelegateOdDbTextStyleTableRecord_4();
    public delegate void SwigDelegateOdDbTextStyleTableRecord_40(IntPtr pObject);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_41(IntPtr pObject);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_42(IntPtr pObject, IntPtr pSubObj);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_43(IntPtr pObject);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_44(IntPtr pObject);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_45(IntPtr pObject);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_46(IntPtr pObject);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_47(IntPtr objectId);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_48(IntPtr pObject);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_49(IntPtr pSource);
    public delegate IntPtr SwigDelegateOdDbTextStyleTableRecord_5();
    /// <summary>
    /// MaintReleaseVer is taken by value, matching SwigDirectorMethodgetObjectSaveVersion__SWIG_0.
    /// </summary>
    public delegate int SwigDelegateOdDbTextStyleTableRecord_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbTextStyleTableRecord_51(IntPtr pFiler);
    public delegate IntPtr SwigDelegateOdDbTextStyleTableRecord_52(int ver, IntPtr replaceId, bool exchangeXData);
    public delegate IntPtr SwigDelegateOdDbTextStyleTableRecord_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_54(int format, int version, IntPtr pAuditInfo);
    public delegate IntPtr SwigDelegateOdDbTextStyleTableRecord_55();
    public delegate IntPtr SwigDelegateOdDbTextStyleTableRecord_56([MarshalAs(UnmanagedType.LPWStr)]string fieldName, IntPtr pField);
    public delegate int SwigDelegateOdDbTextStyleTableRecord_57(IntPtr fieldId);
    public delegate IntPtr SwigDelegateOdDbTextStyleTableRecord_58([MarshalAs(UnmanagedType.LPWStr)]string fieldName);
    public delegate IntPtr SwigDelegateOdDbTextStyleTableRecord_59(IntPtr pClass);
    public delegate void SwigDelegateOdDbTextStyleTableRecord_6(IntPtr pNode);
    /// <summary>
    /// The returned string is marshaled as UTF-16, matching SwigDirectorMethodgetName.
    /// </summary>
    [return: MarshalAs(UnmanagedType.LPWStr)]
    public delegate string SwigDelegateOdDbTextStyleTableRecord_60();
    /// <summary>
    /// sName uses the same UTF-16 marshaling as SwigDirectorMethodsetName.
    /// </summary>
    public delegate void SwigDelegateOdDbTextStyleTableRecord_61([MarshalAs(UnmanagedType.LPWStr)]string sName);
    public delegate IntPtr SwigDelegateOdDbTextStyleTableRecord_7();
    public delegate uint SwigDelegateOdDbTextStyleTableRecord_8(IntPtr vd);
    public delegate uint SwigDelegateOdDbTextStyleTableRecord_9();

  }

}
