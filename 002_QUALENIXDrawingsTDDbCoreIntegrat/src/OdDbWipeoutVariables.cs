/*
 * Wraps one native object through a raw pointer and exposes its frame-visibility flag, its DWG and
 * DXF field filing, and static helpers that create, cast or open the object. Calls go in two
 * directions. Outward calls pass through the public methods, each of which calls a native entry
 * point, turns any recorded native error into a managed exception and returns the result. Inward
 * calls come from native code through the private SwigDirectorMethod handlers, which wrap raw
 * pointers as managed objects, call the virtual method so a subclass override runs, and send
 * results or caught exceptions back. SwigDirectorConnect registers one delegate per overridden
 * method by position, so every numbered delegate field, type array, delegate type and handler must
 * stay aligned by index.
 */
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using System;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
  /// <summary>
  /// Derives from OdDbObject, so the general object methods that the callback handlers invoke
  /// (copyFrom, audit, subOpen and the rest) are inherited rather than declared here. This class
  /// adds only showFrame/setShowFrame, the four field filers and the static open, cast and create
  /// helpers, and it repeats the inherited overridable methods in its callback table so that native
  /// code can reach subclass overrides of them.
  /// </summary>
  public class OdDbWipeoutVariables : OdDbObject {
    /// <summary>
    /// Native pointer typed as this class. HandleRef pairs it with the managed wrapper, so the
    /// wrapper cannot be collected while a P/Invoke call using it is in progress. It is set once in
    /// the constructor and replaced with a zero handle in Dispose; after that, every wrapper call
    /// passes a null pointer to native code.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// One field per callback slot, numbered 0 to 63. A field stays null unless SwigDirectorConnect
    /// finds a matching override. The delegates are held in instance fields rather than locals
    /// because native code keeps function pointers made from them. An unreferenced delegate could
    /// be garbage collected while those pointers are still in use.
    /// </summary>
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_0 swigDelegate0;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_1 swigDelegate1;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_2 swigDelegate2;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_3 swigDelegate3;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_4 swigDelegate4;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_5 swigDelegate5;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_6 swigDelegate6;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_7 swigDelegate7;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_8 swigDelegate8;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_9 swigDelegate9;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_10 swigDelegate10;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_11 swigDelegate11;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_12 swigDelegate12;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_13 swigDelegate13;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_14 swigDelegate14;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_15 swigDelegate15;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_16 swigDelegate16;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_17 swigDelegate17;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_18 swigDelegate18;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_19 swigDelegate19;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_20 swigDelegate20;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_21 swigDelegate21;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_22 swigDelegate22;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_23 swigDelegate23;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_24 swigDelegate24;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_25 swigDelegate25;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_26 swigDelegate26;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_27 swigDelegate27;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_28 swigDelegate28;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_29 swigDelegate29;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_30 swigDelegate30;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_31 swigDelegate31;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_32 swigDelegate32;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_33 swigDelegate33;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_34 swigDelegate34;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_35 swigDelegate35;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_36 swigDelegate36;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_37 swigDelegate37;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_38 swigDelegate38;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_39 swigDelegate39;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_40 swigDelegate40;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_41 swigDelegate41;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_42 swigDelegate42;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_43 swigDelegate43;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_44 swigDelegate44;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_45 swigDelegate45;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_46 swigDelegate46;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_47 swigDelegate47;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_48 swigDelegate48;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_49 swigDelegate49;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_50 swigDelegate50;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_51 swigDelegate51;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_52 swigDelegate52;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_53 swigDelegate53;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_54 swigDelegate54;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_55 swigDelegate55;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_56 swigDelegate56;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_57 swigDelegate57;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_58 swigDelegate58;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_59 swigDelegate59;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_60 swigDelegate60;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_61 swigDelegate61;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_62 swigDelegate62;
    private OdDbWipeoutVariables.SwigDelegateOdDbWipeoutVariables_63 swigDelegate63;
    private object locker = new object();
    /// <summary>
    /// Hidden from editor completion because it takes a raw native pointer. The base class receives
    /// the pointer after OdDbWipeoutVariables_SWIGUpcast, which under C++ multiple inheritance can
    /// differ in value from cPtr, while this class keeps cPtr unchanged. Each level therefore
    /// passes its own correctly typed pointer to native code. cMemoryOwn goes to the base
    /// constructor, and the inherited swigCMemOwn flag tested in Dispose decides whether this
    /// wrapper deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbWipeoutVariables(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_SWIGUpcast(cPtr), cMemoryOwn) {
      // Kept apart from the base class's pointer so that every call declared here passes the
      // address typed for OdDbWipeoutVariables, not the upcast one.
      this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    /// <summary>
    /// Static so it accepts null: a null wrapper becomes a HandleRef holding IntPtr.Zero, which
    /// native code receives as a null pointer. For example, getCPtr(null).Handle equals
    /// IntPtr.Zero, and a disposed wrapper also returns a zero handle, because Dispose zeroes
    /// swigCPtr.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbWipeoutVariables obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locks on the instance so that two concurrent Dispose calls cannot both reach the delete. The
    /// ownership flag is cleared before delete_OdDbWipeoutVariables runs, and the handle is zeroed
    /// afterwards, so a second Dispose finds IntPtr.Zero and goes straight to base.Dispose. A
    /// wrapper that never owned the native object drops its pointer without deleting anything.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(this.swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (this.swigCMemOwn) {
            this.swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbWipeoutVariables(this.swigCPtr);
          }
          // Zeroed whether or not this wrapper owned the object, so later calls through this
          // wrapper send a null pointer instead of a stale address.
          this.swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs on every call, including repeated ones, so the base class can release the upcast
        // pointer it holds on its own terms.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks native code to cast the object behind pObj to this class, then wraps whatever pointer
    /// comes back. GetRXObject gets true, true here, the same flags as openWipeoutVariables and
    /// createObject, whereas desc, isA and queryX pass false, true. Keep that split when changing a
    /// factory method.
    /// </summary>
    public static OdDbWipeoutVariables cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      global::System.IntPtr rxObject = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
      OdDbWipeoutVariables ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbWipeoutVariables>(rxObject, true, true);
      // A native error cannot unwind through the P/Invoke boundary, so native code records it as
      // pending. This check rethrows the recorded error as a managed exception. The wrapper
      // already built on the previous line is then abandoned. Every native call in the class is
      // followed by the same check.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the class descriptor registered natively for this type and needs no instance. isA,
    /// by contrast, reports the class of a particular object, and a subclass can override it.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      global::System.IntPtr rxObject = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_desc();
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(rxObject, false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// swigMethodTypes1 is empty, so the check looks for a parameterless isA on the runtime type.
    /// Suppose a subclass overrides isA and calls base.isA(). It arrives here with the check true,
    /// so the SwigExplicit entry runs this class's native implementation directly. The plain entry
    /// dispatches virtually, would reach the director callback, and would call the managed override
    /// again, repeating without end. For an instance that does not override isA, the plain entry is
    /// the one used.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::System.IntPtr rxObject = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_isASwigExplicitOdDbWipeoutVariables(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_isA(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(rxObject, false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Makes the same explicit-or-virtual choice as isA, keyed on swigMethodTypes0. Its single
    /// OdRxClass entry must match the managed parameter type exactly, or the override is not
    /// recognised. A null protocolClass is passed through to native code as whatever
    /// OdRxClass.getCPtr yields for null.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::System.IntPtr rxObject = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_queryXSwigExplicitOdDbWipeoutVariables(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(rxObject, false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads this object's stored fields from a DWG filer. Native code returns a plain int, which
    /// is cast to OdResult unchanged. A failure code therefore reaches the caller as an enum value
    /// rather than an exception, unless native code also recorded a pending error. Slot 21 decides
    /// whether a subclass override exists.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      int ret = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_dwgInFieldsSwigExplicitOdDbWipeoutVariables(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Writes the stored fields to the DWG filer. It has no return value, so a native failure
    /// becomes visible only through the pending-error check that follows.
    /// </summary>
    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_dwgOutFieldsSwigExplicitOdDbWipeoutVariables(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// DXF counterpart of dwgInFields, keyed on slot 23, with the same cast of the native int to
    /// OdResult. dxfIn and dxfOut have their own callback slots, 19 and 20, separate from these
    /// field-level methods.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_dxfInFieldsSwigExplicitOdDbWipeoutVariables(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// DXF counterpart of dwgOutFields, keyed on slot 24. Like its DWG twin it returns nothing, so
    /// failures surface only as a pending native error.
    /// </summary>
    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_dxfOutFieldsSwigExplicitOdDbWipeoutVariables(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the stored frame-visibility flag. Slot 61 holds an empty type list, so only a
    /// parameterless showFrame declared in a subclass counts as an override. A subclass that added,
    /// for example, showFrame(int) would leave this method on the plain native entry.
    /// </summary>
    public virtual bool showFrame() {
      bool ret = SwigDerivedClassHasMethod("showFrame", swigMethodTypes61) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_showFrameSwigExplicitOdDbWipeoutVariables(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_showFrame(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The two setShowFrame overloads are told apart by their type arrays: slot 62 lists (bool,
    /// bool) and slot 63 lists (bool). A subclass that overrides only one overload switches only
    /// that one to its explicit native entry. Both flags go to native code as given, with no
    /// checking or normalising here.
    /// </summary>
    public virtual void setShowFrame(bool showFrame, bool bUpdateWIPEOUTFRAME) {
      if (SwigDerivedClassHasMethod("setShowFrame", swigMethodTypes62)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_setShowFrameSwigExplicitOdDbWipeoutVariables__SWIG_0(swigCPtr, showFrame, bUpdateWIPEOUTFRAME); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_setShowFrame__SWIG_0(swigCPtr, showFrame, bUpdateWIPEOUTFRAME);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sends only showFrame. The native __SWIG_1 entry, not this wrapper, decides what happens to
    /// the second flag that the two-argument overload carries.
    /// </summary>
    public virtual void setShowFrame(bool showFrame) {
      if (SwigDerivedClassHasMethod("setShowFrame", swigMethodTypes63)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_setShowFrameSwigExplicitOdDbWipeoutVariables__SWIG_1(swigCPtr, showFrame); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_setShowFrame__SWIG_1(swigCPtr, showFrame);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Opens the database's object in the requested mode; the OdDb_OpenMode enum crosses the
    /// boundary as its int value. The wrapper is built before the pending-error check, so if native
    /// code recorded an error the caller gets that exception and never sees the wrapper.
    /// </summary>
    public static OdDbWipeoutVariables openWipeoutVariables(OdDbDatabase pDb, OdDb_OpenMode openMode) {
      global::System.IntPtr rxObject = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_openWipeoutVariables__SWIG_0(OdDbDatabase.getCPtr(pDb), (int)openMode);
      OdDbWipeoutVariables ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbWipeoutVariables>(rxObject, true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// One-argument overload. The open mode used is whatever the native __SWIG_1 entry applies; it
    /// is not chosen in managed code.
    /// </summary>
    public static OdDbWipeoutVariables openWipeoutVariables(OdDbDatabase pDb) {
      global::System.IntPtr rxObject = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_openWipeoutVariables__SWIG_1(OdDbDatabase.getCPtr(pDb));
      OdDbWipeoutVariables ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbWipeoutVariables>(rxObject, true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Works on a raw pointer instead of a wrapper instance, so it can name the native class of any
    /// address it is handed. The string comes back through the marshalling declared on the P/Invoke
    /// entry.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a fresh native object without taking a database, unlike openWipeoutVariables. It
    /// wraps the result with the same true, true flags the factory methods use.
    /// </summary>
    public static OdDbWipeoutVariables createObject() {
      global::System.IntPtr rxObject = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_createObject();
      OdDbWipeoutVariables ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbWipeoutVariables>(rxObject, true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills only the slots the runtime type overrides. For a plain OdDbWipeoutVariables every
    /// check is false and all 64 arguments are null, so native code keeps its own implementation
    /// everywhere. For example, a subclass that overrides only showFrame() gets swigDelegate61 set
    /// and 63 nulls, and native code calls back into managed code for showFrame alone.
    /// </summary>
    private void SwigDirectorConnect() {
      // Index 0 ties together the name queryX, swigMethodTypes0, delegate type _0, swigDelegate0
      // and SwigDirectorMethodqueryX. Each pair below follows the same rule with its own number,
      // so a change to any one of these members must be made to all of them.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbWipeoutVariables_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbWipeoutVariables_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbWipeoutVariables_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbWipeoutVariables_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbWipeoutVariables_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbWipeoutVariables_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbWipeoutVariables_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbWipeoutVariables_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbWipeoutVariables_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbWipeoutVariables_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbWipeoutVariables_10(SwigDirectorMethodsetOwnerId);
      // subOpen and subErase return OdResult through their handlers, while subClose returns
      // nothing. That is why slots 11 and 13 use int-returning delegate types and slot 12 a void
      // one.
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbWipeoutVariables_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbWipeoutVariables_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbWipeoutVariables_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbWipeoutVariables_14(SwigDirectorMethodsubHandOverTo);
      // Three subSwapIdWith overloads share one name and differ only in their type arrays: slots
      // 15, 16 and 17 have three, two and one parameters. Each overload is checked and connected
      // on its own, so overriding just the one-parameter form sets only swigDelegate17.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbWipeoutVariables_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbWipeoutVariables_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbWipeoutVariables_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbWipeoutVariables_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbWipeoutVariables_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbWipeoutVariables_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbWipeoutVariables_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbWipeoutVariables_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbWipeoutVariables_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbWipeoutVariables_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbWipeoutVariables_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbWipeoutVariables_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbWipeoutVariables_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbWipeoutVariables_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbWipeoutVariables_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbWipeoutVariables_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbWipeoutVariables_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbWipeoutVariables_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbWipeoutVariables_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbWipeoutVariables_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbWipeoutVariables_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbWipeoutVariables_36(SwigDirectorMethodcopied);
      // The two erased overloads split the same way, slot 37 for (OdDbObject, bool) and slot 38
      // for (OdDbObject) alone.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbWipeoutVariables_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbWipeoutVariables_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbWipeoutVariables_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbWipeoutVariables_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbWipeoutVariables_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbWipeoutVariables_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbWipeoutVariables_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbWipeoutVariables_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbWipeoutVariables_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbWipeoutVariables_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbWipeoutVariables_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbWipeoutVariables_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbWipeoutVariables_49(SwigDirectorMethodcopyMeFrom);
      // Slot 50 matches a getObjectSaveVersion whose second parameter is a MaintReleaseVer passed
      // by reference, as an out or ref parameter declares it. Slot 51 matches the filer-only
      // overload.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbWipeoutVariables_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbWipeoutVariables_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      // decomposeForSave has a version-only form (slot 52) and a form that also takes a save
      // format (slot 53). Both end with a by-reference bool, so their type arrays use
      // MakeByRefType for it.
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbWipeoutVariables_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbWipeoutVariables_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbWipeoutVariables_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbWipeoutVariables_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbWipeoutVariables_56(SwigDirectorMethodsetField);
      // removeField exists both by object id (slot 57, returns OdResult) and by name (slot 58,
      // returns OdDbObjectId), so the two handlers have different return types.
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbWipeoutVariables_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbWipeoutVariables_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbWipeoutVariables_59(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbWipeoutVariables_60(SwigDirectorMethodsubGetClassID);
      if (SwigDerivedClassHasMethod("showFrame", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbWipeoutVariables_61(SwigDirectorMethodshowFrame);
      if (SwigDerivedClassHasMethod("setShowFrame", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbWipeoutVariables_62(SwigDirectorMethodsetShowFrame__SWIG_0);
      if (SwigDerivedClassHasMethod("setShowFrame", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbWipeoutVariables_63(SwigDirectorMethodsetShowFrame__SWIG_1);
      // Arguments are positional: native code treats delegate N as callback N. Inserting, removing
      // or reordering an argument here without the same change on the native side attaches
      // handlers to the wrong methods, and their argument layouts would no longer match.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbWipeoutVariables_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63);
    }

    /// <summary>
    /// Looks up an instance method with exactly the given parameter types on the runtime type,
    /// public or not, and asks whether the class that declares it derives from
    /// OdDbWipeoutVariables. A plain instance finds the method declared here; IsSubclassOf returns
    /// false for the same type, so the result is false. A subclass overriding showFrame finds its
    /// own method, giving true. For copyFrom, when not overridden, the declaring type is an
    /// ancestor, giving false. The lookup runs again on every call, including each public wrapper
    /// call.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      return this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDbWipeoutVariables));
    }

    /// <summary>
    /// Called by native code when a subclass overrides queryX. The incoming class pointer is
    /// wrapped with flags false, false, as are all object arguments in these handlers, and the
    /// virtual call reaches the override. The result goes back to native code as a bare handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj = queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false));
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj).Handle;
    }

    /// <summary>
    /// Sends the override's class descriptor back as a raw handle. If the override calls
    /// base.isA(), that call takes the explicit native path and does not return here.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = isA();
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(ret).Handle;
    }

    /// <summary>
    /// Turns managed exceptions into native errors instead of letting them unwind into native
    /// frames. The three Od error types each pass e to throw_native_OdError with its own static
    /// type; any other exception is sent as its ToString text. Being void, the handler then returns
    /// normally.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The DrawableType enum returned by the override crosses back as its int value, which the
    /// delegate type _3 declares.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.DrawableType ret = drawableType();
      return (int)ret;
    }

    /// <summary>
    /// Passes the override's bool through unchanged, using the delegate's default bool marshalling.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      bool ret = isPersistent();
      return ret;
    }

    /// <summary>
    /// This handler must return a value, and C# requires every path of such a method to end in a
    /// return or a throw. So each catch rethrows e after reporting it to native code. The void
    /// handlers, by contrast, just fall off the end.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      try { QUALENIX.Kernel.TD_RootIntegrated.OdDbStub ret = id();
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(ret).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
      }
    }

    /// <summary>
    /// Wraps the cache pointer as OdGsCache before calling the override. Errors are converted the
    /// same way as in copyFrom.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Getter paired with setGsNode: the override's OdGsCache goes back as a raw handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGsCache ret = gsNode();
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(ret).Handle;
    }

    /// <summary>
    /// Wraps the viewport-draw pointer as OdGiViewportDraw and returns the override's flag bits to
    /// native code unchanged as a uint.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      uint ret = subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
      return ret;
    }

    /// <summary>
    /// Returns the override's regeneration flags unchanged as a uint; it takes no arguments.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      uint ret = subRegenSupportFlags();
      return ret;
    }

    /// <summary>
    /// Builds the owner id with true as the second OdDbObjectId argument. The other id-taking
    /// handlers pass false, except removeField by id, which also passes true.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The int mode from native code is cast to OdDb_OpenMode without a range check, so an unlisted
    /// value reaches the override as an unnamed enum value. The OdResult returned goes back as its
    /// int.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = subOpen((OdDb_OpenMode)mode);
      return (int)ret;
    }

    /// <summary>
    /// Parameterless void callback; the only work is the call and the usual translation of
    /// exceptions to native errors.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The erasing flag passes straight through, and the override's OdResult is returned as its int
    /// value.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = subErase(erasing);
      return (int)ret;
    }

    /// <summary>
    /// Wraps the replacement object's pointer as OdDbObject so the override receives a managed
    /// wrapper for the object taking over.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Maps to the three-parameter overload. The raw id pointer becomes an OdDbObjectId wrapper
    /// with false as its second argument, and both flags are forwarded unchanged.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Two-parameter variant: same id wrapping as above, with only swapXdata forwarded.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// One-parameter variant, reached through slot 17.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// A zero pointer becomes null rather than a wrapper around address zero, so an override sees
    /// null when native code supplies no audit info. composeForLoad treats its audit pointer the
    /// same way.
    /// </summary>
    private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
      try {
        audit((pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the filer as OdDbDxfFiler and returns the override's OdResult as an int.
    /// </summary>
    private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      return (int)ret;
    }

    /// <summary>
    /// Void DXF writer callback, with errors translated as in the other void handlers.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Native entry for a subclass's dwgInFields. If that override calls base.dwgInFields, the
    /// check in the public method is true, so the call goes to the explicit native entry and does
    /// not come back here.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      return (int)ret;
    }

    /// <summary>
    /// Void DWG writer callback. Exceptions from the override become native errors here, so they do
    /// not unwind through the native filing code that called it.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// DXF reader callback for slot 23, converting the OdResult to int the same way as its DWG
    /// twin.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      return (int)ret;
    }

    /// <summary>
    /// DXF writer callback for slot 24.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Reader for the R12 DXF variant. It wraps the filer as OdDbDxfFiler, just like the
    /// current-format reader.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      return (int)ret;
    }

    /// <summary>
    /// Writer for the R12 DXF variant.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The DeepCloneType value returned by the override crosses back as its int value.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      QUALENIX.Kernel.TD_RootIntegrated.OdDbIdMapping.DeepCloneType ret = mergeStyle();
      return (int)ret;
    }

    /// <summary>
    /// regappName arrives as a native wide string, which the LPWStr attribute marshals to a managed
    /// string; the same attribute sits on delegate type _28. The OdResBuf the override returns goes
    /// back as a raw handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
      OdResBuf ret = xData(regappName);
      return OdResBuf.getCPtr(ret).Handle;
    }

    /// <summary>
    /// Wraps the incoming result-buffer chain as OdResBuf before handing it to the override.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Both pointers are wrapped before the call: the undo filer as OdDbDwgFiler and the class
    /// object as OdRxClass.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The reactor's id pointer is wrapped as an OdDbObjectId with false as the second argument.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Mirror of addPersistentReactor, with the same id wrapping.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the sub-object pointer as OdDbObject for the override.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Parameterless void callback, slot 34.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The only handler with a by-reference managed parameter, so it has to carry a possibly
    /// replaced OdDbIdMapping back to native code instead of just forwarding pointers.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
      global::System.IntPtr data, update;
      // idMap arrives packed: director_UnpackData splits it into the mapping's own pointer (data)
      // and a pointer to an update function (update) used to report a replacement.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out data, out update);
      // Wrapped with false, true, unlike the false, false used for ordinary callback arguments,
      // because this wrapper is passed by reference and compared afterwards.
      OdDbIdMapping idMap_local = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(data, false, true);
      try {
        // Passed by ref, so the override may assign a different mapping to idMap_local.
        appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_local);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      } finally {
      // Runs in finally, so it also runs when the override threw. Example: if the override leaves
      // idMap_local untouched, ptr equals data and no update is made. If it assigns a new mapping,
      // ptr is the new handle, differs from data, and director_callUpdateFunction passes it to
      // native code.
      global::System.IntPtr ptr = OdDbIdMapping.getCPtr(idMap_local).Handle;
      if (data != ptr)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(update, ptr);
      // Frees the packed block on every path, after any update has been made from it.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Wraps both the source object and its copy as OdDbObject, in the order native code passes
    /// them.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Two-argument erased, reached through slot 37; the erasing flag goes through unchanged.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// One-argument erased, reached through slot 38.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the object being reported on as OdDbObject for the override.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Same wrapping as goodbye, for the slot 40 notification.
    /// </summary>
    private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
      try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 41 notification; error handling matches the other void handlers.
    /// </summary>
    private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
      try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps both the object and its modified sub-object as OdDbObject, in that order.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 43 notification with a single object argument.
    /// </summary>
    private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
      try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 44 notification with a single object argument.
    /// </summary>
    private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
      try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 45 notification.
    /// </summary>
    private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
      try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 46 notification, the counterpart of unappended.
    /// </summary>
    private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
      try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Unlike its neighbours, this notification carries an object id instead of an object, wrapped
    /// as OdDbObjectId with false as its second argument.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 48 notification with a single object argument.
    /// </summary>
    private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
      try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the source as OdRxObject, the same type copyFrom receives.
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
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The filer pointer is wrapped as OdDbFiler, and the DwgVersion the override returns crosses
    /// back as its int value.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      QUALENIX.Kernel.TD_RootIntegrated.DwgVersion ret = getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
      return (int)ret;
    }

    /// <summary>
    /// Filer-only overload; the DwgVersion result is returned as an int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
      QUALENIX.Kernel.TD_RootIntegrated.DwgVersion ret = getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
      return (int)ret;
    }

    /// <summary>
    /// ver arrives as an int and is cast to DwgVersion without a range check; replaceId is wrapped
    /// as an OdDbObjectId. The object the override returns goes back as a raw handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      OdDbObject ret = decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData);
      return OdDbObject.getCPtr(ret).Handle;
    }

    /// <summary>
    /// Same as the version-only form, except that format is first cast from int to OdDb_SaveType.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      OdDbObject ret = decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData);
      return OdDbObject.getCPtr(ret).Handle;
    }

    /// <summary>
    /// Casts both ints, format to OdDb_SaveType and version to DwgVersion. A zero audit pointer is
    /// mapped to null as in audit.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
      try {
        composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's drawable as a raw handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddrawable() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable ret = drawable();
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(ret).Handle;
    }

    /// <summary>
    /// fieldName arrives as an LPWStr-marshalled string. Because this handler returns an id, every
    /// catch rethrows after reporting, just as in id.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
      try { OdDbObjectId ret = setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false));
      return OdDbObjectId.getCPtr(ret).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
      }
    }

    /// <summary>
    /// Wraps the field id with true as the second OdDbObjectId argument and returns the override's
    /// OdResult as an int.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = removeField(new OdDbObjectId(fieldId, true));
      return (int)ret;
    }

    /// <summary>
    /// Name-based removal returns the removed field's id. Like setField, it rethrows after
    /// reporting because a value must be returned.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
      try { OdDbObjectId ret = removeField(fieldName);
      return OdDbObjectId.getCPtr(ret).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
      }
    }

    /// <summary>
    /// Wraps the target class as OdRxClass and returns the override's chosen class as a raw handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false));
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(ret).Handle;
    }

    /// <summary>
    /// Passes the pointer through unwrapped; the type array for slot 60 accordingly lists IntPtr,
    /// and the override receives the raw address.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = subGetClassID(pClsid);
      return (int)ret;
    }

    /// <summary>
    /// Native code reaches a managed showFrame override through here. An override that calls
    /// base.showFrame() takes the explicit native entry instead of looping back.
    /// </summary>
    private bool SwigDirectorMethodshowFrame() {
      bool ret = showFrame();
      return ret;
    }

    /// <summary>
    /// Forwards both flags to the two-argument override, translating exceptions as the other void
    /// handlers do.
    /// </summary>
    private void SwigDirectorMethodsetShowFrame__SWIG_0(bool showFrame, bool bUpdateWIPEOUTFRAME) {
      try {
        setShowFrame(showFrame, bUpdateWIPEOUTFRAME);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Forwards the single flag to the one-argument override, slot 63.
    /// </summary>
    private void SwigDirectorMethodsetShowFrame__SWIG_1(bool showFrame) {
      try {
        setShowFrame(showFrame);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    // Type declarations for each director method "overload"
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// Each array must list the managed parameter types of its method exactly and in order. An
    /// empty array matches only the parameterless overload. If an array stops matching any declared
    /// method, GetMethod returns null and SwigDerivedClassHasMethod cannot read a declaring type.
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
    /// The third entry uses MakeByRefType because appendToOwner takes its OdDbIdMapping by ref.
    /// Reflection treats a by-reference parameter as a different type from the plain one.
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
    /// The by-reference MaintReleaseVer entry is what matches an out parameter; plain
    /// typeof(MaintReleaseVer) would not.
    /// </summary>
    private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(OdDbFiler) };
    /// <summary>
    /// The trailing bool is matched by reference, the form an out bool parameter takes for
    /// reflection.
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
    /// Holds IntPtr itself because subGetClassID receives the raw pointer instead of a wrapper.
    /// </summary>
    private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(global::System.IntPtr) };
    private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes62 = new global::System.Type[] { typeof(bool), typeof(bool) };
    private static global::System.Type[] swigMethodTypes63 = new global::System.Type[] { typeof(bool) };

    /// <summary>
    /// Signatures as native code calls them: object arguments and results are IntPtr, enums travel
    /// as int, and strings carry LPWStr marshalling. Each must match both the handler it wraps and
    /// the native callback slot it is registered in.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbWipeoutVariables_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdDbWipeoutVariables_1();
    public delegate void SwigDelegateOdDbWipeoutVariables_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdDbWipeoutVariables_3();
    public delegate bool SwigDelegateOdDbWipeoutVariables_4();
    public delegate global::System.IntPtr SwigDelegateOdDbWipeoutVariables_5();
    public delegate void SwigDelegateOdDbWipeoutVariables_6(global::System.IntPtr pNode);
    public delegate global::System.IntPtr SwigDelegateOdDbWipeoutVariables_7();
    public delegate uint SwigDelegateOdDbWipeoutVariables_8(global::System.IntPtr vd);
    public delegate uint SwigDelegateOdDbWipeoutVariables_9();
    public delegate void SwigDelegateOdDbWipeoutVariables_10(global::System.IntPtr ownerId);
    public delegate int SwigDelegateOdDbWipeoutVariables_11(int mode);
    public delegate void SwigDelegateOdDbWipeoutVariables_12();
    public delegate int SwigDelegateOdDbWipeoutVariables_13(bool erasing);
    public delegate void SwigDelegateOdDbWipeoutVariables_14(global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbWipeoutVariables_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbWipeoutVariables_16(global::System.IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbWipeoutVariables_17(global::System.IntPtr otherId);
    public delegate void SwigDelegateOdDbWipeoutVariables_18(global::System.IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbWipeoutVariables_19(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbWipeoutVariables_20(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbWipeoutVariables_21(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbWipeoutVariables_22(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbWipeoutVariables_23(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbWipeoutVariables_24(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbWipeoutVariables_25(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbWipeoutVariables_26(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbWipeoutVariables_27();
    public delegate global::System.IntPtr SwigDelegateOdDbWipeoutVariables_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
    public delegate void SwigDelegateOdDbWipeoutVariables_29(global::System.IntPtr pRb);
    public delegate void SwigDelegateOdDbWipeoutVariables_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
    public delegate void SwigDelegateOdDbWipeoutVariables_31(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbWipeoutVariables_32(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbWipeoutVariables_33(global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbWipeoutVariables_34();
    public delegate void SwigDelegateOdDbWipeoutVariables_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
    public delegate void SwigDelegateOdDbWipeoutVariables_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbWipeoutVariables_37(global::System.IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbWipeoutVariables_38(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbWipeoutVariables_39(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbWipeoutVariables_40(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbWipeoutVariables_41(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbWipeoutVariables_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbWipeoutVariables_43(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbWipeoutVariables_44(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbWipeoutVariables_45(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbWipeoutVariables_46(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbWipeoutVariables_47(global::System.IntPtr objectId);
    public delegate void SwigDelegateOdDbWipeoutVariables_48(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbWipeoutVariables_49(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdDbWipeoutVariables_50(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbWipeoutVariables_51(global::System.IntPtr pFiler);
    public delegate global::System.IntPtr SwigDelegateOdDbWipeoutVariables_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate global::System.IntPtr SwigDelegateOdDbWipeoutVariables_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate void SwigDelegateOdDbWipeoutVariables_54(int format, int version, global::System.IntPtr pAuditInfo);
    public delegate global::System.IntPtr SwigDelegateOdDbWipeoutVariables_55();
    public delegate global::System.IntPtr SwigDelegateOdDbWipeoutVariables_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);
    public delegate int SwigDelegateOdDbWipeoutVariables_57(global::System.IntPtr fieldId);
    public delegate global::System.IntPtr SwigDelegateOdDbWipeoutVariables_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
    public delegate global::System.IntPtr SwigDelegateOdDbWipeoutVariables_59(global::System.IntPtr pClass);
    public delegate int SwigDelegateOdDbWipeoutVariables_60(global::System.IntPtr pClsid);
    /// <summary>
    /// The bool results and parameters in these delegate types carry no MarshalAs attribute, so
    /// they use the default bool marshalling for callbacks, a 4-byte value.
    /// </summary>
    public delegate bool SwigDelegateOdDbWipeoutVariables_61();
    public delegate void SwigDelegateOdDbWipeoutVariables_62(bool showFrame, bool bUpdateWIPEOUTFRAME);
    public delegate void SwigDelegateOdDbWipeoutVariables_63(bool showFrame);
  }
}
