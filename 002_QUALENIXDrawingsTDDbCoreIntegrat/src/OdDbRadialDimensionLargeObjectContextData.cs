/*
 * Wraps a native radial-dimension context-data object behind a HandleRef. It forwards calls to
 * P/Invoke entry points and rethrows any pending native error after each public member's native
 * call. Public members read and write two 3D points, report class information, cast, create, and
 * file fields through a DXF filer. Most of the code lets C# subclasses override native virtual
 * methods. Reflection detects which methods a subclass declares, delegates bound to private
 * trampolines are kept in fields and passed to native code in one connect call, and each
 * trampoline converts arguments, calls the override and reports exceptions natively. swigCPtr is
 * the shared state, and Dispose zeroes it.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// Sits on top of OdDbRadialDimensionObjectContextData and keeps its own native pointer alongside
  /// the one the base stores. The virtual members here ask SwigDerivedClassHasMethod whether the
  /// runtime type is a subclass that declares the same method, and pick the native entry point from
  /// that answer. jogPoint, overrideCenter and their setters are not virtual here and have no
  /// director slot, so they always take the single entry point.
  /// </summary>
  public class OdDbRadialDimensionLargeObjectContextData : OdDbRadialDimensionObjectContextData {
    /// <summary>
    /// Native pointer exactly as given to the constructor, before any upcast; every P/Invoke call
    /// of this class passes it. HandleRef keeps this wrapper reachable for the garbage collector
    /// until the native call returns, so the wrapper cannot be collected mid-call. Dispose replaces
    /// it with a zero handle, after which the non-zero test in Dispose fails.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// One field per overridable method, indexes 0 to 91, matching swigMethodTypes0 to 91 and the
    /// delegate types declared below. SwigDirectorConnect assigns only those whose method the
    /// subclass declares; the rest stay null. Keeping them in instance fields holds each delegate
    /// from managed code for as long as this wrapper lives, which matters because a delegate
    /// reachable only through a native function pointer can be reclaimed by the garbage collector.
    /// </summary>
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_0 swigDelegate0;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_1 swigDelegate1;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_2 swigDelegate2;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_3 swigDelegate3;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_4 swigDelegate4;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_5 swigDelegate5;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_6 swigDelegate6;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_7 swigDelegate7;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_8 swigDelegate8;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_9 swigDelegate9;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_10 swigDelegate10;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_11 swigDelegate11;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_12 swigDelegate12;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_13 swigDelegate13;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_14 swigDelegate14;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_15 swigDelegate15;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_16 swigDelegate16;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_17 swigDelegate17;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_18 swigDelegate18;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_19 swigDelegate19;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_20 swigDelegate20;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_21 swigDelegate21;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_22 swigDelegate22;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_23 swigDelegate23;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_24 swigDelegate24;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_25 swigDelegate25;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_26 swigDelegate26;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_27 swigDelegate27;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_28 swigDelegate28;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_29 swigDelegate29;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_30 swigDelegate30;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_31 swigDelegate31;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_32 swigDelegate32;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_33 swigDelegate33;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_34 swigDelegate34;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_35 swigDelegate35;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_36 swigDelegate36;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_37 swigDelegate37;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_38 swigDelegate38;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_39 swigDelegate39;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_40 swigDelegate40;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_41 swigDelegate41;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_42 swigDelegate42;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_43 swigDelegate43;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_44 swigDelegate44;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_45 swigDelegate45;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_46 swigDelegate46;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_47 swigDelegate47;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_48 swigDelegate48;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_49 swigDelegate49;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_50 swigDelegate50;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_51 swigDelegate51;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_52 swigDelegate52;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_53 swigDelegate53;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_54 swigDelegate54;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_55 swigDelegate55;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_56 swigDelegate56;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_57 swigDelegate57;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_58 swigDelegate58;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_59 swigDelegate59;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_60 swigDelegate60;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_61 swigDelegate61;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_62 swigDelegate62;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_63 swigDelegate63;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_64 swigDelegate64;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_65 swigDelegate65;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_66 swigDelegate66;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_67 swigDelegate67;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_68 swigDelegate68;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_69 swigDelegate69;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_70 swigDelegate70;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_71 swigDelegate71;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_72 swigDelegate72;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_73 swigDelegate73;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_74 swigDelegate74;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_75 swigDelegate75;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_76 swigDelegate76;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_77 swigDelegate77;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_78 swigDelegate78;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_79 swigDelegate79;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_80 swigDelegate80;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_81 swigDelegate81;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_82 swigDelegate82;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_83 swigDelegate83;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_84 swigDelegate84;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_85 swigDelegate85;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_86 swigDelegate86;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_87 swigDelegate87;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_88 swigDelegate88;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_89 swigDelegate89;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_90 swigDelegate90;
    private SwigDelegateOdDbRadialDimensionLargeObjectContextData_91 swigDelegate91;
    private object locker = new object();
    /// <summary>
    /// Takes a raw native pointer and a flag that Dispose later reads as swigCMemOwn to decide
    /// whether to delete the native object. The base constructor receives the pointer after the
    /// native upcast call, so the base wrapper holds a pointer typed for its own entry points,
    /// while this level keeps cPtr unchanged for the OdDbRadialDimensionLargeObjectContextData
    /// entry points. The EditorBrowsable attribute hides it from IDE completion; createObject and
    /// cast hand out instances without exposing raw pointers.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbRadialDimensionLargeObjectContextData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
      // Assigned only after the base constructor has run; HandleRef(this, cPtr) names this wrapper
      // as the object to keep alive during each call.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Used when an instance of this type is passed to a native call. The new modifier hides the
    /// inherited getCPtr, so code holding a variable of this type gets the non-upcast pointer
    /// stored at this level, not the base's.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static new global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbRadialDimensionLargeObjectContextData obj) {
      // A null wrapper becomes a HandleRef around IntPtr.Zero, so null reaches native code as a
      // null pointer instead of causing a NullReferenceException here.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object at most once and then runs the base class's cleanup. Example: an
    /// owning wrapper disposed twice deletes on the first call, clears swigCMemOwn and zeroes
    /// swigCPtr; on the second call the handle test fails and only base.Dispose runs. A wrapper
    /// whose swigCMemOwn is false skips the delete and only drops its pointer.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // Makes the test-and-clear of swigCMemOwn and the pointer reset one step per instance, so
      // two threads disposing the same wrapper cannot both see the flag as true.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the delete call, so a later Dispose does not delete the same native
            // object again even if the delete call throws.
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbRadialDimensionLargeObjectContextData(swigCPtr);
          }
          // Reset for owning and non-owning wrappers alike, so later member calls pass a null
          // pointer rather than the old address.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Called on every Dispose, whether or not this level still had a handle, and inside the
        // same lock as the release above.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Converts any OdRxObject wrapper to this type through the native cast entry point, and builds
    /// the result with GetRXObject from whatever pointer that call returns. It passes true as the
    /// first GetRXObject flag, as createObject does, where desc, isA and queryX pass false. The new
    /// modifier marks it as hiding an inherited member of the same name.
    /// </summary>
    public new static OdDbRadialDimensionLargeObjectContextData cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDbRadialDimensionLargeObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbRadialDimensionLargeObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Errors raised inside the native call are parked in SWIGPendingException rather than thrown
      // across the boundary. This check turns a parked error into a C# exception before ret is
      // returned. The same check follows the native call in every public member below; without it
      // the method would return ret even though the native call had failed.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so it needs no instance and describes this native type itself. isA, by contrast, is
    /// virtual and can report a different class when a C# subclass overrides it.
    /// </summary>
    public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_desc(), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reports the class description of this object, going through the same explicit-or-plain
    /// choice that copyFrom, queryX and the DXF field methods use.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // When the runtime type is a C# subclass that declares isA(), this body is only reached
      // through base.isA() from that override. In that case the SwigExplicit entry point is used,
      // which in SWIG's director scheme runs the native implementation directly rather than
      // dispatching virtually back into C#, so the override is not re-entered without end. For a
      // plain instance GetMethod finds the isA declared here, IsSubclassOf of a type against
      // itself is false, and the ordinary entry point is used.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_isASwigExplicitOdDbRadialDimensionLargeObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_isA(swigCPtr), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Asks the native object for its protocol extension of protocolClass and wraps the returned
    /// pointer with GetRXObject. It uses swigMethodTypes0, the same array that decides
    /// swigDelegate0 in SwigDirectorConnect, so the explicit path is taken exactly when a subclass
    /// overrides queryX and calls this body via base.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_queryXSwigExplicitOdDbRadialDimensionLargeObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the jog point from the native object and wraps the returned pointer in a new
    /// OdGePoint3d, passing true as the constructor's second argument. Each call creates a separate
    /// wrapper object. It is not virtual here, so no SwigDerivedClassHasMethod test runs and
    /// subclasses cannot redirect it through the director delegates.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d jogPoint() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_jogPoint(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the override center in the same way jogPoint reads the jog point: one native call, a
    /// fresh OdGePoint3d wrapper around the result, and then the pending-error check.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d overrideCenter() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_overrideCenter(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes the jog point by passing OdGePoint3d.getCPtr(arg0) to the native setter. No range or
    /// value check happens on the managed side, so any validation is left to the native setter.
    /// </summary>
    public void setJogPoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_setJogPoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Counterpart of overrideCenter, with the same single-entry-point form as setJogPoint because
    /// neither setter has a director slot.
    /// </summary>
    public void setOverrideCenter(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_setOverrideCenter(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copies state from pSource into this native object. swigMethodTypes2 is also the array behind
    /// swigDelegate2, so the explicit entry point is used exactly when a subclass overrides
    /// copyFrom and reaches this body through base.copyFrom.
    /// </summary>
    public override void copyFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pSource) {
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_copyFromSwigExplicitOdDbRadialDimensionLargeObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_copyFrom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads this object's fields from a DXF filer and returns the native status. dxfIn,
    /// dxfInFields and dxfInFields_R12 each take a single OdDbDxfFiler, so the name passed to
    /// SwigDerivedClassHasMethod tells them apart, not the type array.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
      int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_dxfInFieldsSwigExplicitOdDbRadialDimensionLargeObjectContextData(swigCPtr, TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_dxfInFields(swigCPtr, TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // The status arrives as an int and is cast to OdResult with no range check. An unknown code
      // therefore yields an OdResult value with no named member instead of an exception.
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Writes this object's fields to a DXF filer. Its explicit-or-plain choice uses
    /// swigMethodTypes24, the array that also decides swigDelegate24 for the dxfOutFields callback.
    /// </summary>
    public override void dxfOutFields(TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_dxfOutFieldsSwigExplicitOdDbRadialDimensionLargeObjectContextData(swigCPtr, TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_dxfOutFields(swigCPtr, TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static and taking a bare IntPtr, so it can ask native code for a class name with no wrapper
    /// instance at hand. It is protected, so only this class and its subclasses can call it.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native object through the factory entry point and wraps it with GetRXObject,
    /// using the same true, true flags as cast.
    /// </summary>
    public static OdDbRadialDimensionLargeObjectContextData createObject() {
      OdDbRadialDimensionLargeObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbRadialDimensionLargeObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_createObject(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    // END SWIG-GENERATED CODE REGION.
    // BEGIN SWIG CSHARPCONNECT GENERATED CODE REGION.
    private void SwigDirectorConnect() {
      // Each of the 92 checks pairs a method name with the swigMethodTypes array of the same
      // index. When the subclass declares that method, the check binds the delegate of that index
      // to the matching private trampoline. Example: a subclass that overrides only dimtix() and
      // textRotation() gets swigDelegate74 and swigDelegate84, and the other 90 fields stay null.
      // Name, index, delegate type, trampoline and type array must stay in step; changing one
      // without the others breaks the pairing.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_14(SwigDirectorMethodsubHandOverTo);
      // subSwapIdWith appears three times, with arrays 15, 16 and 17 for its three-, two- and
      // one-parameter overloads. A subclass overriding only the one-argument form therefore gets
      // swigDelegate17, while fields 15 and 16 stay null.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_36(SwigDirectorMethodcopied);
      // erased has a two-parameter and a one-parameter overload. Arrays 37 and 38 keep the
      // reflection test exact, because GetMethod with a type array matches only the overload with
      // exactly those parameter types.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_49(SwigDirectorMethodcopyMeFrom);
      // getObjectSaveVersion is split the same way: array 50 lists the filer plus a by-reference
      // MaintReleaseVer, and array 51 lists the filer alone. The two overloads therefore get
      // separate delegates.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_56(SwigDirectorMethodsetField);
      // removeField is overloaded by an OdDbObjectId and by a string. Arrays 57 and 58 select one
      // each, and their trampolines return different native types: an int status for the id form
      // and an object-id handle for the name form.
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_59(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_60(SwigDirectorMethodsubGetClassID);
      if (SwigDerivedClassHasMethod("dwgInContextData", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_61(SwigDirectorMethoddwgInContextData);
      if (SwigDerivedClassHasMethod("dwgOutContextData", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_62(SwigDirectorMethoddwgOutContextData);
      if (SwigDerivedClassHasMethod("context", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_63(SwigDirectorMethodcontext);
      if (SwigDerivedClassHasMethod("matchesContext", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_64(SwigDirectorMethodmatchesContext);
      if (SwigDerivedClassHasMethod("setContext", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_65(SwigDirectorMethodsetContext);
      if (SwigDerivedClassHasMethod("setContextToNull", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_66(SwigDirectorMethodsetContextToNull);
      if (SwigDerivedClassHasMethod("getScale", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_67(SwigDirectorMethodgetScale);
      if (SwigDerivedClassHasMethod("blockIndex", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_68(SwigDirectorMethodblockIndex);
      if (SwigDerivedClassHasMethod("setBlockIndex", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_69(SwigDirectorMethodsetBlockIndex);
      if (SwigDerivedClassHasMethod("hasOverride", swigMethodTypes70))
        swigDelegate70 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_70(SwigDirectorMethodhasOverride);
      if (SwigDerivedClassHasMethod("setOverride", swigMethodTypes71))
        swigDelegate71 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_71(SwigDirectorMethodsetOverride);
      if (SwigDerivedClassHasMethod("dimatfit", swigMethodTypes72))
        swigDelegate72 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_72(SwigDirectorMethoddimatfit);
      if (SwigDerivedClassHasMethod("dimsoxd", swigMethodTypes73))
        swigDelegate73 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_73(SwigDirectorMethoddimsoxd);
      if (SwigDerivedClassHasMethod("dimtix", swigMethodTypes74))
        swigDelegate74 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_74(SwigDirectorMethoddimtix);
      if (SwigDerivedClassHasMethod("dimtmove", swigMethodTypes75))
        swigDelegate75 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_75(SwigDirectorMethoddimtmove);
      if (SwigDerivedClassHasMethod("dimtofl", swigMethodTypes76))
        swigDelegate76 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_76(SwigDirectorMethoddimtofl);
      if (SwigDerivedClassHasMethod("setDimatfit", swigMethodTypes77))
        swigDelegate77 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_77(SwigDirectorMethodsetDimatfit);
      if (SwigDerivedClassHasMethod("setDimsoxd", swigMethodTypes78))
        swigDelegate78 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_78(SwigDirectorMethodsetDimsoxd);
      if (SwigDerivedClassHasMethod("setDimtix", swigMethodTypes79))
        swigDelegate79 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_79(SwigDirectorMethodsetDimtix);
      if (SwigDerivedClassHasMethod("setDimtmove", swigMethodTypes80))
        swigDelegate80 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_80(SwigDirectorMethodsetDimtmove);
      if (SwigDerivedClassHasMethod("setDimtofl", swigMethodTypes81))
        swigDelegate81 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_81(SwigDirectorMethodsetDimtofl);
      if (SwigDerivedClassHasMethod("defTextLocation", swigMethodTypes82))
        swigDelegate82 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_82(SwigDirectorMethoddefTextLocation);
      if (SwigDerivedClassHasMethod("textLocation", swigMethodTypes83))
        swigDelegate83 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_83(SwigDirectorMethodtextLocation);
      if (SwigDerivedClassHasMethod("textRotation", swigMethodTypes84))
        swigDelegate84 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_84(SwigDirectorMethodtextRotation);
      if (SwigDerivedClassHasMethod("getArrowFirstIsFlipped", swigMethodTypes85))
        swigDelegate85 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_85(SwigDirectorMethodgetArrowFirstIsFlipped);
      if (SwigDerivedClassHasMethod("getArrowSecondIsFlipped", swigMethodTypes86))
        swigDelegate86 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_86(SwigDirectorMethodgetArrowSecondIsFlipped);
      if (SwigDerivedClassHasMethod("setDefTextLocation", swigMethodTypes87))
        swigDelegate87 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_87(SwigDirectorMethodsetDefTextLocation);
      if (SwigDerivedClassHasMethod("setTextLocation", swigMethodTypes88))
        swigDelegate88 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_88(SwigDirectorMethodsetTextLocation);
      if (SwigDerivedClassHasMethod("setTextRotation", swigMethodTypes89))
        swigDelegate89 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_89(SwigDirectorMethodsetTextRotation);
      if (SwigDerivedClassHasMethod("setArrowFirstIsFlipped", swigMethodTypes90))
        swigDelegate90 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_90(SwigDirectorMethodsetArrowFirstIsFlipped);
      if (SwigDerivedClassHasMethod("setArrowSecondIsFlipped", swigMethodTypes91))
        swigDelegate91 = new SwigDelegateOdDbRadialDimensionLargeObjectContextData_91(SwigDirectorMethodsetArrowSecondIsFlipped);
      // Hands all 92 delegate fields to native code in one call, in index order, with nulls left
      // in place. The argument position is what ties each delegate to its native virtual method,
      // so this order must match the delegate numbering. It also reads swigCPtr, so it depends on
      // the constructor having already stored the pointer.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRadialDimensionLargeObjectContextData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83, swigDelegate84, swigDelegate85, swigDelegate86, swigDelegate87, swigDelegate88, swigDelegate89, swigDelegate90, swigDelegate91);
    }

    /// <summary>
    /// Answers whether the runtime type has a method with this name and exact parameter list that
    /// was declared in a class derived from this one. Example: for class MyData :
    /// OdDbRadialDimensionLargeObjectContextData overriding isA(), GetMethod on MyData returns
    /// MyData.isA, DeclaringType is MyData, and IsSubclassOf returns true. For a plain instance
    /// GetMethod returns the isA declared here, and the result is false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // Public, NonPublic and Instance together find instance overrides of any accessibility. The
      // null binder and modifiers mean default binding, and the type array selects one overload by
      // exact parameter list. For that reason, ref and out parameters have to appear in the arrays
      // as by-ref types.
      global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // Tests the class that declared the found method, not the runtime type. A method inherited
      // from this class or its bases gives false, while one declared by any class between the
      // runtime type and this class gives true.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbRadialDimensionLargeObjectContextData));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native-to-managed path for queryX. It wraps the incoming class pointer with GetRXObject
    /// using false, false, lets virtual dispatch run the subclass override, and returns the raw
    /// handle of the object that override returns. There is no try block, so an exception from the
    /// override is not routed through throw_native_OdError here.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Returns the handle of the class description produced by isA(), which here is the subclass
    /// override since this trampoline is only connected when one exists. Only the raw pointer goes
    /// back; the managed wrapper is not stored.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// The void trampolines share one shape: convert the native arguments, call the virtual method,
    /// and catch whatever it throws. This keeps managed exceptions from unwinding through the
    /// native frame that invoked the callback. OdError-family exceptions go to
    /// throw_native_OdError, and anything else goes to throw_native_exception_string as its
    /// ToString text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        // The three OdError-related clauses have identical bodies but give e different static
        // types. The throw_native_OdError overload is chosen at compile time from that type, so
        // keeping the clauses separate keeps each exception type on its own overload if several
        // exist. If OdEdEmptyInput and OdEdOtherInput derive from OdError, they must stay ahead of
        // it, since C# rejects a catch clause that an earlier base-type catch makes unreachable.
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
        // Native code receives only this text, which holds the exception's type, message and stack
        // trace; the exception object itself is not passed along.
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    }

    /// <summary>
    /// The enum result is cast to int because delegate type 3 returns int, and enums cross the
    /// boundary as plain integers. No try block surrounds the call.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    /// <summary>
    /// Returns the override's answer as is, using the runtime's default marshalling for a bool
    /// return on delegate type 4.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Returns the native pointer held by the OdDbStub wrapper that id() gives back.
    /// HandleRef.Handle extracts it while the wrapper is still referenced by ret.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
      // The body is a Func<IntPtr> invoked at once, so that one try block can return a value on
      // success and, in each catch, report the error natively.
      return new global::System.Func<global::System.IntPtr>(() => {
    try {
            global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
            return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
            // Rethrown after reporting, because every path of a value-returning lambda must end in
            // return or throw.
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
    }).Invoke();
    }

    /// <summary>
    /// Wraps the graphics-cache pointer as OdGsCache and forwards it to setGsNode. A zero pointer
    /// goes to GetRXObject unchanged, since there is no explicit zero test here like the ones in
    /// audit and composeForLoad.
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
    /// Returns the raw pointer behind the OdGsCache wrapper that gsNode() returns; no catch clauses
    /// surround the call.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Wraps the viewport-draw pointer as OdGiViewportDraw and returns the override's flags as a
    /// uint, unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Passes the override's uint flags straight back, with nothing to convert in either direction.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// Builds an OdDbObjectId around the incoming pointer with true as the second constructor
    /// argument. subSwapIdWith, addPersistentReactor, removePersistentReactor and objectClosed pass
    /// false instead, so the flag differs per callback and should be kept as it stands when
    /// editing.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
    try {
        setOwnerId(new TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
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
    /// The open mode arrives as an int and is cast to OdDb_OpenMode, and the result of subOpen is
    /// cast back to int for delegate type 11. The int-to-enum cast does no range check.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((TD_DbCoreIntegrated.OdDb_OpenMode)mode);
    }

    /// <summary>
    /// Takes no arguments, so the only work beyond the call itself is forwarding any exception
    /// natively through the catch clauses.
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
    /// erasing passes through as a bool, and the returned status is cast to int. No catch clauses
    /// surround this call.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    /// <summary>
    /// Wraps the replacement object's pointer as OdDbObject with GetRXObject (false, false) before
    /// calling subHandOverTo.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
    try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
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
    /// Three-argument overload: the other id is wrapped with false, and both bool switches pass
    /// through unchanged.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
        subSwapIdWith(new TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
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
    /// Two-argument overload, reached only when a subclass declares subSwapIdWith(OdDbObjectId,
    /// bool).
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
    try {
        subSwapIdWith(new TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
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
    /// One-argument overload; it wraps the id with the same false flag as the other two overloads.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
    try {
        subSwapIdWith(new TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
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
    /// IntPtr.Zero becomes a null OdDbAuditInfo, so an override of audit must accept null. Any
    /// other pointer is wrapped with false as the second constructor argument.
    /// </summary>
    private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
    try {
        audit(pAuditInfo == global::System.IntPtr.Zero ? null : new TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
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
    /// Wraps the filer as OdDbDxfFiler and returns the override's status cast to int, without catch
    /// clauses.
    /// </summary>
    private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
      return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Void DXF output callback, with the full catch set, so a failure inside the override is
    /// reported natively rather than escaping.
    /// </summary>
    private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
    try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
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
    /// DWG counterpart of dxfIn: the filer is wrapped as OdDbDwgFiler and the status comes back as
    /// an int.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Forwards DWG field output to the override and reports any exception natively.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
    try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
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
    /// Reached from native code when a subclass overrides dxfInFields. The public dxfInFields above
    /// is the path the same override takes when it calls base.dxfInFields.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Callback twin of the public dxfOutFields. Both depend on swigMethodTypes24, so the
    /// reflection answer is the same for the connect step and the explicit-or-plain choice.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
    try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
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
    /// R12 variant of dxfInFields, with the same filer type and an int status; it is detected only
    /// under the name dxfInFields_R12.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
      return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }

    /// <summary>
    /// R12 variant of dxfOutFields, with the same catch handling as the other void callbacks.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
    try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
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
    /// The enum returned by mergeStyle() crosses as an int, since delegate type 27 returns int.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// regappName arrives as a null-terminated UTF-16 string, per the LPWStr marshalling attribute
    /// that delegate type 28 also carries. The returned OdResBuf goes back as its raw pointer.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
      return TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    /// <summary>
    /// Wraps the result-buffer pointer as OdResBuf before calling setXData, with the usual catch
    /// set.
    /// </summary>
    private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
    try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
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
    /// Wraps two pointers, the undo filer as OdDbDwgFiler and the class object as OdRxClass, both
    /// with GetRXObject (false, false).
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
    try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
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
    /// Wraps the reactor object's id with false and forwards it to addPersistentReactor.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
    try {
        addPersistentReactor(new TD_DbCoreIntegrated.OdDbObjectId(objId, false));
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
    /// Mirror of addPersistentReactor, with the same id wrapping and catch handling.
    /// </summary>
    private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
    try {
        removePersistentReactor(new TD_DbCoreIntegrated.OdDbObjectId(objId, false));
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
    /// Wraps the modified sub-object pointer as OdDbObject for recvPropagateModify.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
    try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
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
    /// Takes no arguments; the call and its catch set make up the whole body.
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
    /// The idMap argument is not a plain object pointer but a packed value that
    /// OdSwigDirectorHelper splits into the mapping pointer and a second pointer used only for the
    /// update call. The override receives the mapping by ref, and the finally block passes any
    /// replacement back and releases the packed value.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
    global::System.IntPtr idMapPtr, idMapPtrAlt;
    // Splits the packed value: idMapPtr is wrapped for the override, and idMapPtrAlt is kept for
    // director_callUpdateFunction in the finally block.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMapPtr, out idMapPtrAlt);
    // Unlike the other trampolines this wraps with true as the third GetRXObject flag. It also
    // runs before the try block, so a failure here is not caught by the clauses below and the
    // finally block does not run.
    global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping tobj_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMapPtr, false, true);

    try {
        // tobj_idMap is passed by ref so the override may assign a different OdDbIdMapping.
        // swigMethodTypes35 lists that parameter with MakeByRefType so SwigDerivedClassHasMethod
        // matches this exact signature.
        appendToOwner(new TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref tobj_idMap);
        // Returning inside try still runs finally, so the write-back and the release happen both
        // on success and after a caught exception.
        return;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    finally {
        // Example: if the override leaves idMap alone, idMapPtrNew equals idMapPtr and no update
        // call is made. If it assigns another mapping object, the handles differ and
        // director_callUpdateFunction receives idMapPtrAlt and the new handle.
        global::System.IntPtr idMapPtrNew = TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(tobj_idMap).Handle;
        if (idMapPtr != idMapPtrNew) {
            QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMapPtrAlt, idMapPtrNew);
        }
        // Released last, after idMapPtrAlt has been used, since both unpacked pointers came from
        // this packed value.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
    }

    /// <summary>
    /// Wraps both the source and the new copy as OdDbObject before calling copied, so the override
    /// sees two managed wrappers.
    /// </summary>
    private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
    try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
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
    /// Two-argument erased: wraps the object and passes the erasing flag through.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
    try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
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
    /// One-argument erased, connected only through array 38.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
    try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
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
    /// Wraps the object pointer as OdDbObject and forwards it to goodbye, reporting any exception
    /// natively.
    /// </summary>
    private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
    try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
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
    /// Same single-object notification shape as goodbye, for openedForModify.
    /// </summary>
    private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
    try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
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
    /// Same single-object shape, for the modified notification.
    /// </summary>
    private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
    try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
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
    /// Wraps two object pointers, the owner and its modified sub-object, before calling
    /// subObjModified.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
    try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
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
    /// Single-object notification for modifyUndone, with the standard catch set.
    /// </summary>
    private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
    try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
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
    /// Single-object notification for modifiedXData.
    /// </summary>
    private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
    try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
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
    /// Single-object notification for unappended.
    /// </summary>
    private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
    try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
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
    /// Single-object notification for reappended.
    /// </summary>
    private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
    try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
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
    /// Takes an id rather than an object pointer, wrapped as OdDbObjectId with false.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
    try {
        objectClosed(new TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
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
    /// Single-object notification for modifiedGraphics, the last in this group.
    /// </summary>
    private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
    try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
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
    /// Wraps the source as the general OdRxObject type, like copyFrom, and calls copyMeFrom.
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
    /// Overload with a maintenance-release argument. The filer is wrapped as OdDbFiler and the
    /// version result is cast to int. Array 50 lists MaintReleaseVer by reference, which is how
    /// reflection tells this overload apart from the one-argument form.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    /// <summary>
    /// One-argument overload: wraps the filer and casts the version result to int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
    }

    /// <summary>
    /// The version arrives as an int and is cast to DwgVersion, replaceId is wrapped with false,
    /// and the object the override returns goes back as its raw handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Adds a format argument, cast from int to OdDb_SaveType, ahead of the same version and id
    /// handling as the shorter overload.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
      return TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Uses the same enum casts as decomposeForSave and the same zero-to-null rule as audit for the
    /// audit-info pointer.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
    try {
        composeForLoad((TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == global::System.IntPtr.Zero ? null : new TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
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
    /// Returns the pointer behind the OdGiDrawable wrapper that drawable() returns, with no catch
    /// clauses.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddrawable() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// Wraps the field pointer as OdDbField and returns the handle of the object id produced by
    /// setField. It uses the Func form so that the catch clauses can report the error and then
    /// rethrow.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
      return new global::System.Func<global::System.IntPtr>(() => {
    try {
            global::System.Runtime.InteropServices.HandleRef ret = TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbField>(pField, false, false)));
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
        } catch (global::System.Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
            throw e;
        }
    }).Invoke();
    }

    /// <summary>
    /// Id overload: the id is wrapped with true, as in setOwnerId, and the status result is cast to
    /// int.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
      return (int)removeField(new TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// Name overload: fieldName arrives as LPWStr, and the id returned by the override goes back as
    /// its raw handle through the same Func wrapper as setField.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
      return new global::System.Func<global::System.IntPtr>(() => {
    try {
            global::System.Runtime.InteropServices.HandleRef ret = TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName));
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
        } catch (global::System.Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
            throw e;
        }
    }).Invoke();
    }

    /// <summary>
    /// Wraps the given class as OdRxClass and returns the handle of the class chosen by the
    /// override.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// The class-id buffer pointer passes straight through as an IntPtr, matching array 60, which
    /// is typeof(IntPtr). The override therefore receives the raw address.
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
      return (int)subGetClassID(pClsid);
    }

    /// <summary>
    /// Context-data DWG input: wraps the filer as OdDbDwgFiler and returns the status as an int.
    /// </summary>
    private int SwigDirectorMethoddwgInContextData(global::System.IntPtr arg0) {
      return (int)dwgInContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDwgFiler>(arg0, false, false));
    }

    /// <summary>
    /// Context-data DWG output, with the full catch set.
    /// </summary>
    private void SwigDirectorMethoddwgOutContextData(global::System.IntPtr arg0) {
    try {
        dwgOutContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDwgFiler>(arg0, false, false));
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
    /// Returns the pointer behind the OdDbObjectContext the override reports.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodcontext() {
      return TD_DbCoreIntegrated.OdDbObjectContext.getCPtr(context()).Handle;
    }

    /// <summary>
    /// Wraps the context pointer and returns the override's bool directly.
    /// </summary>
    private bool SwigDirectorMethodmatchesContext(global::System.IntPtr arg0) {
      return matchesContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObjectContext>(arg0, false, false));
    }

    /// <summary>
    /// Wraps the context as OdDbObjectContext and forwards it to setContext.
    /// </summary>
    private void SwigDirectorMethodsetContext(global::System.IntPtr arg0) {
    try {
        setContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObjectContext>(arg0, false, false));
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
    /// Parameterless; forwards to setContextToNull and reports any exception natively.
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
    } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    }

    /// <summary>
    /// The override's status is cast to int. Array 67 lists double by reference, and reflection
    /// uses the same by-ref type for ref and out, so a getScale override with either modifier is
    /// detected.
    /// </summary>
    private int SwigDirectorMethodgetScale(double arg0) {
      return (int)getScale(out arg0);
    }

    /// <summary>
    /// Returns the handle of the block id produced by blockIndex(), with the Func-and-rethrow shape
    /// used for the other id-returning callbacks.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodblockIndex() {
      return new global::System.Func<global::System.IntPtr>(() => {
    try {
            global::System.Runtime.InteropServices.HandleRef ret = TD_DbCoreIntegrated.OdDbObjectId.getCPtr(blockIndex());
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
        } catch (global::System.Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
            throw e;
        }
    }).Invoke();
    }

    /// <summary>
    /// Wraps the incoming id with true, like setOwnerId and removeField, before calling
    /// setBlockIndex.
    /// </summary>
    private void SwigDirectorMethodsetBlockIndex(global::System.IntPtr arg0) {
    try {
        setBlockIndex(new TD_DbCoreIntegrated.OdDbObjectId(arg0, true));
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
    /// The override code arrives as an int and is cast to
    /// OdDbDimensionObjectContextData_OverrideCode with no range check, so unknown numbers reach
    /// the override as unnamed enum values.
    /// </summary>
    private bool SwigDirectorMethodhasOverride(int arg0) {
      return hasOverride((TD_DbCoreIntegrated.OdDbDimensionObjectContextData_OverrideCode)arg0);
    }

    /// <summary>
    /// Same cast as hasOverride, with the bool passed through, inside the usual catch set.
    /// </summary>
    private void SwigDirectorMethodsetOverride(int arg0, bool arg1) {
    try {
        setOverride((TD_DbCoreIntegrated.OdDbDimensionObjectContextData_OverrideCode)arg0, arg1);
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
    /// The five dimension-variable getters that follow return short or bool unchanged and have no
    /// catch clauses, so an exception from these overrides is not routed through
    /// throw_native_OdError.
    /// </summary>
    private short SwigDirectorMethoddimatfit() {
      return dimatfit();
    }

    /// <summary>
    /// Bool getter with the same direct-return shape as dimatfit.
    /// </summary>
    private bool SwigDirectorMethoddimsoxd() {
      return dimsoxd();
    }

    /// <summary>
    /// Bool getter, again returned directly.
    /// </summary>
    private bool SwigDirectorMethoddimtix() {
      return dimtix();
    }

    /// <summary>
    /// Short getter, matching delegate type 75.
    /// </summary>
    private short SwigDirectorMethoddimtmove() {
      return dimtmove();
    }

    /// <summary>
    /// Last of the five getters; it returns the bool directly.
    /// </summary>
    private bool SwigDirectorMethoddimtofl() {
      return dimtofl();
    }

    /// <summary>
    /// The five matching setters pass their short or bool through unchanged, each wrapped in the
    /// standard catch set.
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
    } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    }

    /// <summary>
    /// Bool setter paired with the dimsoxd getter.
    /// </summary>
    private void SwigDirectorMethodsetDimsoxd(bool arg0) {
    try {
        setDimsoxd(arg0);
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
    /// Bool setter paired with the dimtix getter.
    /// </summary>
    private void SwigDirectorMethodsetDimtix(bool arg0) {
    try {
        setDimtix(arg0);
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
    /// Short setter paired with the dimtmove getter.
    /// </summary>
    private void SwigDirectorMethodsetDimtmove(short arg0) {
    try {
        setDimtmove(arg0);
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
    /// Bool setter paired with the dimtofl getter.
    /// </summary>
    private void SwigDirectorMethodsetDimtofl(bool arg0) {
    try {
        setDimtofl(arg0);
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
    /// Returns the override's bool directly, with no catch clauses.
    /// </summary>
    private bool SwigDirectorMethoddefTextLocation() {
      return defTextLocation();
    }

    /// <summary>
    /// Returns the pointer behind the OdGePoint2d that textLocation() gives back, using the Func
    /// form so that exceptions can be reported and rethrown.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodtextLocation() {
      return new global::System.Func<global::System.IntPtr>(() => {
    try {
            global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(textLocation());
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
        } catch (global::System.Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
            throw e;
        }
    }).Invoke();
    }

    /// <summary>
    /// The rotation is a plain double returned unchanged.
    /// </summary>
    private double SwigDirectorMethodtextRotation() {
      return textRotation();
    }

    /// <summary>
    /// Returns the first-arrow flag directly.
    /// </summary>
    private bool SwigDirectorMethodgetArrowFirstIsFlipped() {
      return getArrowFirstIsFlipped();
    }

    /// <summary>
    /// Returns the second-arrow flag directly.
    /// </summary>
    private bool SwigDirectorMethodgetArrowSecondIsFlipped() {
      return getArrowSecondIsFlipped();
    }

    /// <summary>
    /// Bool setter for the default-text-location flag, with the standard catch set.
    /// </summary>
    private void SwigDirectorMethodsetDefTextLocation(bool arg0) {
    try {
        setDefTextLocation(arg0);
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
    /// Wraps the incoming point pointer as OdGePoint2d with false, matching array 88, before
    /// calling setTextLocation.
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
    } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    }

    /// <summary>
    /// Passes the rotation double through unchanged.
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
    } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    }

    /// <summary>
    /// Bool setter for the first arrow, with the standard catch set.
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
    } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    }

    /// <summary>
    /// Bool setter for the second arrow, the last trampoline; its index, 91, is the last in every
    /// numbered list.
    /// </summary>
    private void SwigDirectorMethodsetArrowSecondIsFlipped(bool arg0) {
    try {
        setArrowSecondIsFlipped(arg0);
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
    /// Native-facing signatures of the 92 callbacks. Managed wrapper types become IntPtr, enums
    /// become int, and primitives stay as they are, matching the private trampolines one for one.
    /// Native code calls these delegates through the function pointers it receives in
    /// director_connect.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionLargeObjectContextData_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionLargeObjectContextData_1();
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdDbRadialDimensionLargeObjectContextData_3();
    public delegate bool SwigDelegateOdDbRadialDimensionLargeObjectContextData_4();
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionLargeObjectContextData_5();
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_6(global::System.IntPtr pNode);
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionLargeObjectContextData_7();
    public delegate uint SwigDelegateOdDbRadialDimensionLargeObjectContextData_8(global::System.IntPtr vd);
    public delegate uint SwigDelegateOdDbRadialDimensionLargeObjectContextData_9();
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_10(global::System.IntPtr ownerId);
    public delegate int SwigDelegateOdDbRadialDimensionLargeObjectContextData_11(int mode);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_12();
    public delegate int SwigDelegateOdDbRadialDimensionLargeObjectContextData_13(bool erasing);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_14(global::System.IntPtr pNewObject);
    /// <summary>
    /// Delegates 15, 16 and 17 differ only in their trailing bool parameters, mirroring the three
    /// subSwapIdWith overloads.
    /// </summary>
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_16(global::System.IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_17(global::System.IntPtr otherId);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_18(global::System.IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbRadialDimensionLargeObjectContextData_19(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_20(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbRadialDimensionLargeObjectContextData_21(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_22(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbRadialDimensionLargeObjectContextData_23(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_24(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbRadialDimensionLargeObjectContextData_25(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_26(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbRadialDimensionLargeObjectContextData_27();
    /// <summary>
    /// The LPWStr attribute here has to match the one on SwigDirectorMethodxData, since the
    /// delegate signature is what governs marshalling of the callback argument.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionLargeObjectContextData_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_29(global::System.IntPtr pRb);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_31(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_32(global::System.IntPtr objId);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_33(global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_34();
    /// <summary>
    /// The third IntPtr is the packed id-map value that SwigDirectorMethodappendToOwner unpacks; it
    /// is not a plain OdDbIdMapping pointer.
    /// </summary>
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_37(global::System.IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_38(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_39(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_40(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_41(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_43(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_44(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_45(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_46(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_47(global::System.IntPtr objectId);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_48(global::System.IntPtr pObject);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_49(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdDbRadialDimensionLargeObjectContextData_50(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbRadialDimensionLargeObjectContextData_51(global::System.IntPtr pFiler);
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionLargeObjectContextData_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionLargeObjectContextData_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_54(int format, int version, global::System.IntPtr pAuditInfo);
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionLargeObjectContextData_55();
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionLargeObjectContextData_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);
    public delegate int SwigDelegateOdDbRadialDimensionLargeObjectContextData_57(global::System.IntPtr fieldId);
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionLargeObjectContextData_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionLargeObjectContextData_59(global::System.IntPtr pClass);
    public delegate int SwigDelegateOdDbRadialDimensionLargeObjectContextData_60(global::System.IntPtr pClsid);
    public delegate int SwigDelegateOdDbRadialDimensionLargeObjectContextData_61(global::System.IntPtr arg0);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_62(global::System.IntPtr arg0);
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionLargeObjectContextData_63();
    public delegate bool SwigDelegateOdDbRadialDimensionLargeObjectContextData_64(global::System.IntPtr arg0);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_65(global::System.IntPtr arg0);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_66();
    public delegate int SwigDelegateOdDbRadialDimensionLargeObjectContextData_67(double arg0);
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionLargeObjectContextData_68();
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_69(global::System.IntPtr arg0);
    public delegate bool SwigDelegateOdDbRadialDimensionLargeObjectContextData_70(int arg0);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_71(int arg0, bool arg1);
    public delegate short SwigDelegateOdDbRadialDimensionLargeObjectContextData_72();
    public delegate bool SwigDelegateOdDbRadialDimensionLargeObjectContextData_73();
    public delegate bool SwigDelegateOdDbRadialDimensionLargeObjectContextData_74();
    public delegate short SwigDelegateOdDbRadialDimensionLargeObjectContextData_75();
    public delegate bool SwigDelegateOdDbRadialDimensionLargeObjectContextData_76();
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_77(short arg0);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_78(bool arg0);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_79(bool arg0);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_80(short arg0);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_81(bool arg0);
    public delegate bool SwigDelegateOdDbRadialDimensionLargeObjectContextData_82();
    public delegate global::System.IntPtr SwigDelegateOdDbRadialDimensionLargeObjectContextData_83();
    public delegate double SwigDelegateOdDbRadialDimensionLargeObjectContextData_84();
    public delegate bool SwigDelegateOdDbRadialDimensionLargeObjectContextData_85();
    public delegate bool SwigDelegateOdDbRadialDimensionLargeObjectContextData_86();
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_87(bool arg0);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_88(global::System.IntPtr arg0);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_89(double arg0);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_90(bool arg0);
    public delegate void SwigDelegateOdDbRadialDimensionLargeObjectContextData_91(bool arg0);

    /// <summary>
    /// Parameter-type lists for GetMethod. They are static, so they are built once for the type and
    /// shared by every instance. Index N serves the Nth check in SwigDirectorConnect and, for five
    /// public virtual wrappers, the same method's explicit-or-plain choice: 0 queryX, 1 isA, 2
    /// copyFrom, 23 dxfInFields, 24 dxfOutFields.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty array makes GetMethod look only for the parameterless overload.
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
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDb_OpenMode) };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(bool) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
    /// <summary>
    /// Order matters: GetMethod compares parameter types position by position, so this array
    /// matches only the three-argument subSwapIdWith.
    /// </summary>
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
    private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbAuditInfo) };
    private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbDwgFiler) };
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbDwgFiler) };
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdResBuf) };
    private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] {  };
    /// <summary>
    /// The third entry is a by-ref type, so only an appendToOwner override that takes OdDbIdMapping
    /// by ref is detected.
    /// </summary>
    private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbIdPair), typeof(TD_DbCoreIntegrated.OdDbObject), typeof(TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObject), typeof(TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
    private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes40 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes41 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes42 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObject), typeof(TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes43 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes44 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes45 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes46 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes47 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes48 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbFiler) };
    /// <summary>
    /// The by-ref bool entry means a decomposeForSave override is detected only when its last
    /// parameter is declared ref or out.
    /// </summary>
    private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(TD_DbCoreIntegrated.OdDbAuditInfo) };
    private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(string), typeof(TD_DbCoreIntegrated.OdDbField) };
    private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// Matches an override whose parameter is declared as a plain IntPtr, as subGetClassID's is.
    /// </summary>
    private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(System.IntPtr) };
    private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbDwgFiler) };
    private static global::System.Type[] swigMethodTypes62 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbDwgFiler) };
    private static global::System.Type[] swigMethodTypes63 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes64 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectContext) };
    private static global::System.Type[] swigMethodTypes65 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectContext) };
    private static global::System.Type[] swigMethodTypes66 = new global::System.Type[] {  };
    /// <summary>
    /// The by-ref double here is what lets SwigDerivedClassHasMethod find a getScale override with
    /// a ref or out double.
    /// </summary>
    private static global::System.Type[] swigMethodTypes67 = new global::System.Type[] { typeof(double).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes68 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes69 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId) };
    /// <summary>
    /// Names the enum type itself, so an override taking an int instead would not be found.
    /// </summary>
    private static global::System.Type[] swigMethodTypes70 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbDimensionObjectContextData_OverrideCode) };
    private static global::System.Type[] swigMethodTypes71 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbDimensionObjectContextData_OverrideCode), typeof(bool) };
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
    /// <summary>
    /// Uses the managed OdGePoint2d wrapper type, not IntPtr, because the array describes the
    /// overridable method, not the delegate.
    /// </summary>
    private static global::System.Type[] swigMethodTypes88 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d) };
    private static global::System.Type[] swigMethodTypes89 = new global::System.Type[] { typeof(double) };
    private static global::System.Type[] swigMethodTypes90 = new global::System.Type[] { typeof(bool) };
    private static global::System.Type[] swigMethodTypes91 = new global::System.Type[] { typeof(bool) };
    // END SWIG CSHARPCONNECT GENERATED CODE REGION.
  }

}
