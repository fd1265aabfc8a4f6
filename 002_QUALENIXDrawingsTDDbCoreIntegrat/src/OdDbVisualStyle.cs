/*
 * Wraps a native visual-style database object for managed code. Each public method passes the
 * stored native pointer to a TD_DbCoreIntegrated_GlobalsPINVOKE entry and then rethrows any error
 * the native side left pending. Virtual members such as isA, queryX, drawable and the DWG/DXF
 * field methods use reflection to see whether the runtime type overrides them, and choose between
 * two native entries on that basis. For subclasses, SwigDirectorConnect creates delegates for the
 * overridden callbacks and hands them to the native object. The private adapters those delegates
 * point to turn raw pointers into wrappers and managed exceptions into native errors.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
  /// <summary>
  /// Derives from OdDbObject. The base constructor receives an upcast pointer, while this class
  /// keeps its own pointer in swigCPtr for the calls declared here. Disposal, the pending-exception
  /// checks and the callback wiring all rely on that pointer. Once Dispose zeroes it, every
  /// forwarding method in this class passes a zero handle to native code.
  /// </summary>
  public class OdDbVisualStyle : OdDbObject {
    /// <summary>
    /// Native pointer for this object, typed as OdDbVisualStyle. It is held in a HandleRef whose
    /// wrapper is this instance, so the managed object stays reachable for the length of each
    /// P/Invoke call that receives it. Dispose replaces it with a zero handle, the same value
    /// getCPtr returns for a null wrapper.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// There is one field per callback slot, numbered 0 to 60 to match the swigMethodTypes arrays
    /// and the SwigDelegateOdDbVisualStyle_N types below. SwigDirectorConnect fills only the slots
    /// whose method the runtime type overrides. Native code holds only the function pointers
    /// marshalled from these delegates, so the fields keep the delegates reachable for as long as
    /// this instance is.
    /// </summary>
    private SwigDelegateOdDbVisualStyle_0 swigDelegate0;
    private SwigDelegateOdDbVisualStyle_1 swigDelegate1;
    private SwigDelegateOdDbVisualStyle_2 swigDelegate2;
    private SwigDelegateOdDbVisualStyle_3 swigDelegate3;
    private SwigDelegateOdDbVisualStyle_4 swigDelegate4;
    private SwigDelegateOdDbVisualStyle_5 swigDelegate5;
    private SwigDelegateOdDbVisualStyle_6 swigDelegate6;
    private SwigDelegateOdDbVisualStyle_7 swigDelegate7;
    private SwigDelegateOdDbVisualStyle_8 swigDelegate8;
    private SwigDelegateOdDbVisualStyle_9 swigDelegate9;
    private SwigDelegateOdDbVisualStyle_10 swigDelegate10;
    private SwigDelegateOdDbVisualStyle_11 swigDelegate11;
    private SwigDelegateOdDbVisualStyle_12 swigDelegate12;
    private SwigDelegateOdDbVisualStyle_13 swigDelegate13;
    private SwigDelegateOdDbVisualStyle_14 swigDelegate14;
    private SwigDelegateOdDbVisualStyle_15 swigDelegate15;
    private SwigDelegateOdDbVisualStyle_16 swigDelegate16;
    private SwigDelegateOdDbVisualStyle_17 swigDelegate17;
    private SwigDelegateOdDbVisualStyle_18 swigDelegate18;
    private SwigDelegateOdDbVisualStyle_19 swigDelegate19;
    private SwigDelegateOdDbVisualStyle_20 swigDelegate20;
    private SwigDelegateOdDbVisualStyle_21 swigDelegate21;
    private SwigDelegateOdDbVisualStyle_22 swigDelegate22;
    private SwigDelegateOdDbVisualStyle_23 swigDelegate23;
    private SwigDelegateOdDbVisualStyle_24 swigDelegate24;
    private SwigDelegateOdDbVisualStyle_25 swigDelegate25;
    private SwigDelegateOdDbVisualStyle_26 swigDelegate26;
    private SwigDelegateOdDbVisualStyle_27 swigDelegate27;
    private SwigDelegateOdDbVisualStyle_28 swigDelegate28;
    private SwigDelegateOdDbVisualStyle_29 swigDelegate29;
    private SwigDelegateOdDbVisualStyle_30 swigDelegate30;
    private SwigDelegateOdDbVisualStyle_31 swigDelegate31;
    private SwigDelegateOdDbVisualStyle_32 swigDelegate32;
    private SwigDelegateOdDbVisualStyle_33 swigDelegate33;
    private SwigDelegateOdDbVisualStyle_34 swigDelegate34;
    private SwigDelegateOdDbVisualStyle_35 swigDelegate35;
    private SwigDelegateOdDbVisualStyle_36 swigDelegate36;
    private SwigDelegateOdDbVisualStyle_37 swigDelegate37;
    private SwigDelegateOdDbVisualStyle_38 swigDelegate38;
    private SwigDelegateOdDbVisualStyle_39 swigDelegate39;
    private SwigDelegateOdDbVisualStyle_40 swigDelegate40;
    private SwigDelegateOdDbVisualStyle_41 swigDelegate41;
    private SwigDelegateOdDbVisualStyle_42 swigDelegate42;
    private SwigDelegateOdDbVisualStyle_43 swigDelegate43;
    private SwigDelegateOdDbVisualStyle_44 swigDelegate44;
    private SwigDelegateOdDbVisualStyle_45 swigDelegate45;
    private SwigDelegateOdDbVisualStyle_46 swigDelegate46;
    private SwigDelegateOdDbVisualStyle_47 swigDelegate47;
    private SwigDelegateOdDbVisualStyle_48 swigDelegate48;
    private SwigDelegateOdDbVisualStyle_49 swigDelegate49;
    private SwigDelegateOdDbVisualStyle_50 swigDelegate50;
    private SwigDelegateOdDbVisualStyle_51 swigDelegate51;
    private SwigDelegateOdDbVisualStyle_52 swigDelegate52;
    private SwigDelegateOdDbVisualStyle_53 swigDelegate53;
    private SwigDelegateOdDbVisualStyle_54 swigDelegate54;
    private SwigDelegateOdDbVisualStyle_55 swigDelegate55;
    private SwigDelegateOdDbVisualStyle_56 swigDelegate56;
    private SwigDelegateOdDbVisualStyle_57 swigDelegate57;
    private SwigDelegateOdDbVisualStyle_58 swigDelegate58;
    private SwigDelegateOdDbVisualStyle_59 swigDelegate59;
    private SwigDelegateOdDbVisualStyle_60 swigDelegate60;
    private object locker = new object ();
    /// <summary>
    /// Builds a wrapper around an existing native pointer. cPtr goes through
    /// OdDbVisualStyle_SWIGUpcast before it reaches OdDbObject, so the base wrapper gets the
    /// pointer in the form the base part expects. cMemoryOwn is handed to the base, and Dispose
    /// later reads it back as swigCMemOwn to decide whether to delete the native object.
    /// </summary>
    [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbVisualStyle(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_SWIGUpcast(cPtr), cMemoryOwn) {
      // The unconverted pointer is stored here. Calls declared in this class address the native
      // object as OdDbVisualStyle, while inherited calls use the upcast value held by the base.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Unwraps a wrapper into the HandleRef that native entry points take. A null argument yields a
    /// HandleRef with no wrapper and IntPtr.Zero, so native code receives a null pointer instead of
    /// the call failing here with a NullReferenceException. A disposed wrapper also yields a zero
    /// handle, because Dispose resets swigCPtr.
    /// </summary>
    [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr (OdDbVisualStyle obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef (null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object at most once. Inside the lock, a non-zero handle with swigCMemOwn
    /// set is deleted through delete_OdDbVisualStyle, while a handle that is not owned is only
    /// forgotten. Either way the handle becomes zero, so a second Dispose call skips straight to
    /// base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != System.IntPtr.Zero) {
          if(swigCMemOwn) {
            // The flag is cleared before the delete call. If the object is disposed again, the
            // owned-memory branch cannot run a second time against the same native object.
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbVisualStyle(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the memory. Afterwards getCPtr
          // hands out IntPtr.Zero, and the forwarding methods stop addressing the old native
          // object.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        // Runs on every Dispose, even when the handle was already zero, so the base class cleanup
        // always happens inside the same lock on this instance.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Converts any OdRxObject wrapper into an OdDbVisualStyle wrapper by asking native code to
    /// cast the underlying pointer, then wraps the result through Helpers.GetRXObject with both
    /// flags true. The style getters pass false as the second flag; cast shares true with
    /// createObject, the create methods and trait.
    /// </summary>
    public static OdDbVisualStyle cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDbVisualStyle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbVisualStyle>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Native errors raised during the call are recorded in SWIGPendingException rather than
      // thrown across the boundary. This check, repeated after every native call in the class,
      // turns the recorded error into a managed exception before the result is returned, so a
      // failed call never hands back ret as if it were valid.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so no instance or pointer is needed. It fetches the class descriptor for
    /// OdDbVisualStyle from native code and wraps it with the second flag false, the same choice
    /// the instance getters make.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_desc(), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// SwigDerivedClassHasMethod, given swigMethodTypes1 (no parameters), picks the native entry. A
    /// plain OdDbVisualStyle uses OdDbVisualStyle_isA. A subclass instance that declares its own
    /// isA uses the SwigExplicit entry, so base.isA() called from that override reaches the native
    /// implementation instead of being routed back through the callback to the same override.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // The reflection lookup runs on every call, not once per instance, so the choice is remade
      // each time isA is invoked.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_isASwigExplicitOdDbVisualStyle(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_isA(swigCPtr)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same dispatch as isA, keyed on a single OdRxClass parameter through swigMethodTypes0.
    /// protocolClass is unwrapped by OdRxClass.getCPtr before either entry is called, and the
    /// returned pointer is wrapped as an OdRxObject.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_queryXSwigExplicitOdDbVisualStyle(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets the text that description() reads back. Both calls go straight to the native object and
    /// the managed side caches nothing, so description() always returns what native code currently
    /// holds.
    /// </summary>
    public void setDescription(string pDescription) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setDescription(swigCPtr, pDescription);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public string description() {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_description(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The enum travels as its underlying int, and type() casts the returned int back. The managed
    /// OdGiVisualStyle_Type values must therefore keep the same numbering as the native ones for a
    /// set-then-read round trip to give back the same value.
    /// </summary>
    public void setType(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyle_Type type) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setType(swigCPtr, (int)type);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyle_Type type() {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_type(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyle_Type)ret;
    }

    /// <summary>
    /// faceStyle is reduced to its pointer by OdGiFaceStyle.getCPtr, and only that pointer crosses
    /// the boundary. This class does not keep the managed wrapper passed in.
    /// </summary>
    public void setFaceStyle(QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceStyle faceStyle) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setFaceStyle(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceStyle.getCPtr(faceStyle));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the pointer returned by native code, with the second GetRXObject flag false. edgeStyle
    /// and displayStyle below follow the same pattern for their own types.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceStyle faceStyle() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceStyle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceStyle>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_faceStyle(swigCPtr), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Mirrors setFaceStyle for edge settings: the OdGiEdgeStyle wrapper is reduced to its pointer
    /// and sent along with this object's pointer.
    /// </summary>
    public void setEdgeStyle(QUALENIX.Kernel.TD_RootIntegrated.OdGiEdgeStyle edgeStyle) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setEdgeStyle(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiEdgeStyle.getCPtr(edgeStyle));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public QUALENIX.Kernel.TD_RootIntegrated.OdGiEdgeStyle edgeStyle() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiEdgeStyle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiEdgeStyle>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_edgeStyle(swigCPtr), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Display settings use the same split as face and edge settings: a setter that takes a
    /// wrapper, and a displayStyle getter that returns a wrapped pointer.
    /// </summary>
    public void setDisplayStyle(QUALENIX.Kernel.TD_RootIntegrated.OdGiDisplayStyle displayStyle) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setDisplayStyle(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDisplayStyle.getCPtr(displayStyle));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public QUALENIX.Kernel.TD_RootIntegrated.OdGiDisplayStyle displayStyle() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiDisplayStyle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDisplayStyle>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_displayStyle(swigCPtr), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads a flag held by the native object, which setInternalUseOnly writes. Nothing in this
    /// wrapper consults the flag itself.
    /// </summary>
    public bool isInternalUseOnly() {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_isInternalUseOnly(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setInternalUseOnly(bool bInternalUseOnly) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setInternalUseOnly(swigCPtr, bInternalUseOnly);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static factory for a standalone face-style object that is not tied to any OdDbVisualStyle
    /// instance. It wraps the result with both flags true, unlike the faceStyle getter, which
    /// passes false as the second flag. createEdgeStyle, createDisplayStyle and createVisualStyle
    /// below follow the same pattern.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceStyle createFaceStyle() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceStyle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceStyle>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_createFaceStyle(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static QUALENIX.Kernel.TD_RootIntegrated.OdGiEdgeStyle createEdgeStyle() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiEdgeStyle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiEdgeStyle>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_createEdgeStyle(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static QUALENIX.Kernel.TD_RootIntegrated.OdGiDisplayStyle createDisplayStyle() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiDisplayStyle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDisplayStyle>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_createDisplayStyle(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the OdGiVisualStyle type, not OdDbVisualStyle. createObject is the static method in
    /// this class that yields a new OdDbVisualStyle.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyle createVisualStyle() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyle>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_createVisualStyle(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// setTrait has fourteen overloads, one pair per value kind: variant, int, bool, double, RGB
    /// triple, OdCmColor and string. Each pair has one form with an operation argument and one
    /// without, and every overload calls its own native entry, setTrait__SWIG_0 to _13. prop and op
    /// both travel as ints.
    /// </summary>
    public void setTrait(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property prop, QUALENIX.Kernel.TD_RootIntegrated.OdGiVariant pVal, QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleOperations_Operation op) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setTrait__SWIG_0(swigCPtr, (int)prop, QUALENIX.Kernel.TD_RootIntegrated.OdGiVariant.getCPtr(pVal), (int)op);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Without op, a separate native entry is called rather than a default being supplied here, so
    /// no operation value is chosen on the managed side.
    /// </summary>
    public void setTrait(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property prop, QUALENIX.Kernel.TD_RootIntegrated.OdGiVariant pVal) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setTrait__SWIG_1(swigCPtr, (int)prop, QUALENIX.Kernel.TD_RootIntegrated.OdGiVariant.getCPtr(pVal));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// nVal is sent as a plain int. The wrapper does not check that prop names an integer-valued
    /// property, so any mismatch is left to native code and to the pending-exception check after
    /// the call.
    /// </summary>
    public void setTrait(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property prop, int nVal, QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleOperations_Operation op) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setTrait__SWIG_2(swigCPtr, (int)prop, nVal, (int)op);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setTrait(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property prop, int nVal) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setTrait__SWIG_3(swigCPtr, (int)prop, nVal);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setTrait(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property prop, bool bVal, QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleOperations_Operation op) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setTrait__SWIG_4(swigCPtr, (int)prop, bVal, (int)op);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setTrait(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property prop, bool bVal) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setTrait__SWIG_5(swigCPtr, (int)prop, bVal);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setTrait(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property prop, double dVal, QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleOperations_Operation op) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setTrait__SWIG_6(swigCPtr, (int)prop, dVal, (int)op);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setTrait(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property prop, double dVal) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setTrait__SWIG_7(swigCPtr, (int)prop, dVal);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// red, green and blue are passed as three separate doubles, with no range check here. A call
    /// such as setTrait(prop, 0.5, 0.25, 1.0, op) resolves to this overload, while setTrait(prop,
    /// 0.5, op) resolves to the single-double overload above.
    /// </summary>
    public void setTrait(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property prop, double red, double green, double blue, QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleOperations_Operation op) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setTrait__SWIG_8(swigCPtr, (int)prop, red, green, blue, (int)op);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setTrait(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property prop, double red, double green, double blue) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setTrait__SWIG_9(swigCPtr, (int)prop, red, green, blue);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The color wrapper is reduced to its pointer by OdCmColor.getCPtr, so native code receives
    /// the color object rather than separate components.
    /// </summary>
    public void setTrait(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property prop, OdCmColor pColor, QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleOperations_Operation op) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setTrait__SWIG_10(swigCPtr, (int)prop, OdCmColor.getCPtr(pColor), (int)op);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setTrait(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property prop, OdCmColor pColor) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setTrait__SWIG_11(swigCPtr, (int)prop, OdCmColor.getCPtr(pColor));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The string forms pass strVal straight to the P/Invoke declaration. Only name, further down,
    /// marshals a string by hand, because there the native side may return a different one.
    /// </summary>
    public void setTrait(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property prop, string strVal, QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleOperations_Operation op) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setTrait__SWIG_12(swigCPtr, (int)prop, strVal, (int)op);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setTrait(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property prop, string strVal) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setTrait__SWIG_13(swigCPtr, (int)prop, strVal);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads a property as a variant and reports the operation stored with it through pOp, which
    /// the native entry writes directly because the P/Invoke parameter is out. The variant is
    /// wrapped with both flags true, as in the create methods, not with the false second flag the
    /// style getters use.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGiVariant trait(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property prop, out QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleOperations_Operation pOp) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiVariant ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiVariant>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_trait__SWIG_0(swigCPtr, (int)prop, out pOp), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same read without the operation. Use the out overload when the stored operation matters.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGiVariant trait(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property prop) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiVariant ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiVariant>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_trait__SWIG_1(swigCPtr, (int)prop), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// flagProp travels as an int, while flagVal and bEnable are forwarded unchanged. The
    /// two-argument overload calls a separate native entry rather than supplying bEnable here.
    /// traitFlag reads back a single bool for the same property and flag value.
    /// </summary>
    public void setTraitFlag(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property flagProp, uint flagVal, bool bEnable) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setTraitFlag__SWIG_0(swigCPtr, (int)flagProp, flagVal, bEnable);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setTraitFlag(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property flagProp, uint flagVal) {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_setTraitFlag__SWIG_1(swigCPtr, (int)flagProp, flagVal);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool traitFlag(QUALENIX.Kernel.TD_RootIntegrated.OdGiVisualStyleProperties_Property flagProp, uint flagVal) {
      bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_traitFlag(swigCPtr, (int)flagProp, flagVal);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the style's name by rewriting value in place. value is copied into unmanaged UTF-16
    /// memory, and that address is passed by reference so native code can substitute a different
    /// pointer. If it does, the new buffer is read back into value; if the pointer is unchanged,
    /// value keeps what the caller passed in.
    /// </summary>
    public void name(ref string value) {
      // StringToCoTaskMemUni returns IntPtr.Zero for a null value, so native code then starts from
      // a null pointer.
      System.IntPtr strPtr_value = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(value);
      // The starting address is kept because comparing against it in finally is how the method
      // detects that native code supplied a result.
      System.IntPtr strPtr_valueOriginal = strPtr_value;
      try {
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_name(swigCPtr, ref strPtr_value);
        if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally {
        // The check sits in finally, so a replacement pointer already written by native code is
        // still converted into value even when the pending-exception check throws.
        if (strPtr_value != strPtr_valueOriginal) {
          value = System.Runtime.InteropServices.Marshal.PtrToStringUni(strPtr_value);
        }
      }
    }

    /// <summary>
    /// Reads this object's fields from a DWG filer. Dispatch works as for isA: a subclass that
    /// declares dwgInFields(OdDbDwgFiler) gets the SwigExplicit entry, and other types get the
    /// ordinary one. The native result comes back as an int and is cast to OdResult, so the
    /// OdResult numbering must match the native codes.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_dwgInFieldsSwigExplicitOdDbVisualStyle(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Same dispatch for writing. It is written as an if/else because there is no result, and the
    /// pending check runs after whichever branch was taken.
    /// </summary>
    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_dwgOutFieldsSwigExplicitOdDbVisualStyle(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      else
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// DXF reading mirrors dwgInFields, using OdDbDxfFiler and swigMethodTypes23. The DWG and DXF
    /// filer types are distinct parameter types, so overriding one does not change dispatch for the
    /// other.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_dxfInFieldsSwigExplicitOdDbVisualStyle(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// DXF writing is keyed on swigMethodTypes24. A subclass that overrides only dxfInFields still
    /// uses the ordinary entry here.
    /// </summary>
    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_dxfOutFieldsSwigExplicitOdDbVisualStyle(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      else
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Dispatch as for isA, keyed on swigMethodTypes55 (no parameters). The returned pointer is
    /// wrapped as OdGiDrawable with the second flag false.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable drawable() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>((SwigDerivedClassHasMethod("drawable", swigMethodTypes55) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_drawableSwigExplicitOdDbVisualStyle(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_drawable(swigCPtr)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the other overrides here, this method makes no reflection check: it always calls the
    /// ordinary native entry, whatever the runtime type.
    /// </summary>
    public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
      uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static helper that asks native code for the class name behind a raw pointer. It takes the
    /// IntPtr directly, so no wrapper is needed to call it.
    /// </summary>
    protected static string getRealClassName(System.IntPtr ptr) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native OdDbVisualStyle and wraps it with both flags true, the same flags cast
    /// uses.
    /// </summary>
    public static OdDbVisualStyle createObject() {
      OdDbVisualStyle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbVisualStyle>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_createObject(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wires managed overrides into the native object. For each of the 61 overridable methods, a
    /// delegate to the matching private adapter is created only when SwigDerivedClassHasMethod
    /// finds an override declared in a subclass; otherwise the field is left as it was, null on a
    /// new instance. All 61 fields are then passed in order to OdDbVisualStyle_director_connect.
    /// </summary>
    private void SwigDirectorConnect() {
      // Each line pairs a method name with its swigMethodTypesN array and fills swigDelegateN. All
      // three indexes must stay equal, or an override would be reported for the wrong slot.
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbVisualStyle_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbVisualStyle_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbVisualStyle_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbVisualStyle_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbVisualStyle_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbVisualStyle_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbVisualStyle_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbVisualStyle_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbVisualStyle_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbVisualStyle_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbVisualStyle_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbVisualStyle_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbVisualStyle_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDbVisualStyle_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDbVisualStyle_14(SwigDirectorMethodsubHandOverTo);
      // subSwapIdWith has three overloads, told apart by swigMethodTypes15, 16 and 17 (three, two
      // and one parameters). A subclass that overrides only the one-argument form gets slot 17
      // filled, while slots 15 and 16 stay empty.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDbVisualStyle_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDbVisualStyle_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDbVisualStyle_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDbVisualStyle_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDbVisualStyle_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDbVisualStyle_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDbVisualStyle_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDbVisualStyle_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23)) swigDelegate23 = new SwigDelegateOdDbVisualStyle_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) swigDelegate24 = new SwigDelegateOdDbVisualStyle_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25)) swigDelegate25 = new SwigDelegateOdDbVisualStyle_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26)) swigDelegate26 = new SwigDelegateOdDbVisualStyle_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27)) swigDelegate27 = new SwigDelegateOdDbVisualStyle_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateOdDbVisualStyle_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29)) swigDelegate29 = new SwigDelegateOdDbVisualStyle_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30)) swigDelegate30 = new SwigDelegateOdDbVisualStyle_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31)) swigDelegate31 = new SwigDelegateOdDbVisualStyle_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32)) swigDelegate32 = new SwigDelegateOdDbVisualStyle_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33)) swigDelegate33 = new SwigDelegateOdDbVisualStyle_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34)) swigDelegate34 = new SwigDelegateOdDbVisualStyle_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35)) swigDelegate35 = new SwigDelegateOdDbVisualStyle_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36)) swigDelegate36 = new SwigDelegateOdDbVisualStyle_36(SwigDirectorMethodcopied);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37)) swigDelegate37 = new SwigDelegateOdDbVisualStyle_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38)) swigDelegate38 = new SwigDelegateOdDbVisualStyle_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39)) swigDelegate39 = new SwigDelegateOdDbVisualStyle_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40)) swigDelegate40 = new SwigDelegateOdDbVisualStyle_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41)) swigDelegate41 = new SwigDelegateOdDbVisualStyle_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42)) swigDelegate42 = new SwigDelegateOdDbVisualStyle_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43)) swigDelegate43 = new SwigDelegateOdDbVisualStyle_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44)) swigDelegate44 = new SwigDelegateOdDbVisualStyle_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45)) swigDelegate45 = new SwigDelegateOdDbVisualStyle_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46)) swigDelegate46 = new SwigDelegateOdDbVisualStyle_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47)) swigDelegate47 = new SwigDelegateOdDbVisualStyle_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48)) swigDelegate48 = new SwigDelegateOdDbVisualStyle_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49)) swigDelegate49 = new SwigDelegateOdDbVisualStyle_49(SwigDirectorMethodcopyMeFrom);
      // getObjectSaveVersion likewise has two slots: 50 for the form with a by-ref MaintReleaseVer
      // and 51 for the filer-only form.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50)) swigDelegate50 = new SwigDelegateOdDbVisualStyle_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51)) swigDelegate51 = new SwigDelegateOdDbVisualStyle_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52)) swigDelegate52 = new SwigDelegateOdDbVisualStyle_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53)) swigDelegate53 = new SwigDelegateOdDbVisualStyle_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54)) swigDelegate54 = new SwigDelegateOdDbVisualStyle_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55)) swigDelegate55 = new SwigDelegateOdDbVisualStyle_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56)) swigDelegate56 = new SwigDelegateOdDbVisualStyle_56(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57)) swigDelegate57 = new SwigDelegateOdDbVisualStyle_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58)) swigDelegate58 = new SwigDelegateOdDbVisualStyle_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59)) swigDelegate59 = new SwigDelegateOdDbVisualStyle_59(SwigDirectorMethodsaveAsClass);
      if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60)) swigDelegate60 = new SwigDelegateOdDbVisualStyle_60(SwigDirectorMethodsubGetClassID);
      // The arguments are the fields in slot order, 0 to 60, and that order has to match the
      // native connect entry. Adding or removing a callback means changing the delegate types, the
      // method-type arrays, the adapters and this call together.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbVisualStyle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
    }

    /// <summary>
    /// Reports whether the runtime type declares its own version of a method with exactly the given
    /// parameter types. GetMethod searches public and non-public instance methods of this.GetType()
    /// and returns the most-derived matching declaration. IsSubclassOf is then true only when that
    /// declaration lives in a class below OdDbVisualStyle.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      // The exact-type array is what separates overloads such as the three subSwapIdWith forms. A
      // ref or out parameter must appear in the array as a by-ref type to match.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // Example: for class Custom : OdDbVisualStyle overriding isA(), the lookup returns
      // Custom.isA, DeclaringType is Custom, and the result is true. On a plain OdDbVisualStyle,
      // DeclaringType is OdDbVisualStyle itself, and a type is not its own subclass, so the result
      // is false.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbVisualStyle));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called from native code when it dispatches queryX. The raw class pointer is wrapped with
    /// both GetRXObject flags false, the managed virtual queryX runs, and the raw handle of its
    /// result is returned. There is no try/catch here, so this adapter does not convert an
    /// exception from the override the way the void adapters do.
    /// </summary>
    private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    private System.IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Void adapters like this one wrap each raw argument and call the managed virtual. The catch
    /// clauses are tried in order: OdEdEmptyInput, OdEdOtherInput and OdError each go to
    /// throw_native_OdError, and any other exception goes to throw_native_exception_string as its
    /// ToString() text.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The enum result is converted to int for the native caller, so drawableType's numbering must
    /// match the native enumeration.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// The body sits in a Func that is invoked at once, so every catch path can end in a throw
    /// while the lambda still returns IntPtr on success. On success, the raw handle of the
    /// override's id is returned. On failure, the error is first reported through the native helper
    /// and then the managed exception is thrown again.
    /// </summary>
    private System.IntPtr SwigDirectorMethodid() {
      return new System.Func<System.IntPtr>(() => {
        try {
          System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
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
        } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
    }

    /// <summary>
    /// The cache pointer is wrapped as OdGsCache with both flags false before the managed setGsNode
    /// runs. Errors are converted as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(System.IntPtr pNode) {
      try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the raw handle of the cache the managed gsNode reports, with no catch blocks.
    /// </summary>
    private System.IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Passes the viewport-draw context in as an OdGiViewportDraw wrapper and returns the
    /// override's uint result unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// Builds the OdDbObjectId with true as the second constructor argument. The swap, reactor and
    /// objectClosed adapters pass false; removeField__SWIG_0 is the only other adapter that passes
    /// true.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(System.IntPtr ownerId) {
      try {
        setOwnerId(new OdDbObjectId(ownerId, true));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The native open mode arrives as an int and is cast to OdDb_OpenMode, and the override's
    /// result is cast back to int, so both enums depend on numbering that matches the native side.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((OdDb_OpenMode)mode);
    }

    /// <summary>
    /// subClose takes and returns nothing, so the adapter only calls it and converts any exception.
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
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// erasing is passed through unchanged, and the returned status is cast to int for the native
    /// caller.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    private void SwigDirectorMethodsubHandOverTo(System.IntPtr pNewObject) {
      try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// otherId is wrapped in a new OdDbObjectId on each call. The three swap adapters differ only
    /// in how many flags they forward.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(System.IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(System.IntPtr otherId) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// A zero pAuditInfo becomes null rather than a wrapper around a null pointer, so an override
    /// can test for null to see that no audit information was supplied.
    /// </summary>
    private void SwigDirectorMethodaudit(System.IntPtr pAuditInfo) {
      try {
        audit((pAuditInfo == System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false)));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// dxfIn, dxfInFields, dwgInFields and the R12 reader return their status as int and have no
    /// catch blocks, while their writing counterparts, which return nothing, have the full
    /// conversion set.
    /// </summary>
    private int SwigDirectorMethoddxfIn(System.IntPtr pFiler) {
      return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOut(System.IntPtr pFiler) {
      try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The DWG filer pointer is wrapped as OdDbDwgFiler, the type swigMethodTypes21 names, so this
    /// slot is filled only for an override with that exact parameter.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(System.IntPtr pFiler) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddwgOutFields(System.IntPtr pFiler) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private int SwigDirectorMethoddxfInFields(System.IntPtr pFiler) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields(System.IntPtr pFiler) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The R12 variants wrap OdDbDxfFiler the same way as dxfInFields and dxfOutFields, but use
    /// their own slots, 25 and 26.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(System.IntPtr pFiler) {
      return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields_R12(System.IntPtr pFiler) {
      try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// mergeStyle takes no arguments, and its enum result is cast to int for the native caller.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// MarshalAs(LPWStr) on regappName makes the marshaller read the native argument as a
    /// null-terminated UTF-16 string. The OdResBuf the override returns is handed back as its raw
    /// handle.
    /// </summary>
    private System.IntPtr SwigDirectorMethodxData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
      return OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    private void SwigDirectorMethodsetXData(System.IntPtr pRb) {
      try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Both raw pointers are wrapped before the call: the undo filer as OdDbDwgFiler and the class
    /// object as OdRxClass, matching the two types in swigMethodTypes30.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(System.IntPtr pUndoFiler, System.IntPtr pClassObj) {
      try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Reactor registration and removal both receive an object id wrapped with false as the second
    /// constructor argument.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(System.IntPtr objId) {
      try {
        addPersistentReactor(new OdDbObjectId(objId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodremovePersistentReactor(System.IntPtr objId) {
      try {
        removePersistentReactor(new OdDbObjectId(objId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The sub-object is wrapped as OdDbObject before recvPropagateModify runs. xmitPropagateModify
    /// below takes no argument at all.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(System.IntPtr pSubObj) {
      try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The one callback whose argument the override may replace. idMap arrives packed:
    /// director_UnpackData splits it into a data pointer for the mapping and a function pointer
    /// used to store a replacement. The mapping is wrapped and passed by ref. In finally, a changed
    /// handle triggers the update function, and director_freeData then releases the packed value on
    /// every path.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(System.IntPtr idPair, System.IntPtr pOwnerObject, System.IntPtr idMap) {
        System.IntPtr idMap_data, idMap_func;
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_data, out idMap_func);
        // The third GetRXObject argument is true here, unlike the false used for every other
        // wrapped argument in these adapters.
        OdDbIdMapping idMap_ref = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMap_data, false, true);
        try {
          appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_ref);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        } finally {
          // Reading the handle after the call is how replacement is detected. For an untouched
          // mapping it equals idMap_data, and no update call is made.
          System.IntPtr idMap_ref_p = OdDbIdMapping.getCPtr(idMap_ref).Handle;
          if (idMap_data != idMap_ref_p) {
            QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_func, idMap_ref_p);
          }
          // Freed in finally, so the packed data is released even after a managed exception has
          // been converted in one of the catch blocks above.
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
        }
    }

    /// <summary>
    /// Receives both the source object and the new object, each wrapped separately with both flags
    /// false.
    /// </summary>
    private void SwigDirectorMethodcopied(System.IntPtr pObject, System.IntPtr pNewObject) {
      try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// erased has two overloads, with and without the erasing flag, held in slots 37 and 38. Only
    /// this one receives the flag.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(System.IntPtr pObject, bool erasing) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethoderased__SWIG_1(System.IntPtr pObject) {
      try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// goodbye receives the object as a wrapper, in the same single-pointer shape as the
    /// notification adapters that follow.
    /// </summary>
    private void SwigDirectorMethodgoodbye(System.IntPtr pObject) {
      try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// openedForModify, modified, modifyUndone, modifiedXData, unappended, reappended and
    /// modifiedGraphics share one shape. A single OdDbObject pointer is wrapped, the override is
    /// called, and errors are converted as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodopenedForModify(System.IntPtr pObject) {
      try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodified(System.IntPtr pObject) {
      try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// subObjModified is the only notification here that carries two objects, the owner and the
    /// changed sub-object, each wrapped on its own.
    /// </summary>
    private void SwigDirectorMethodsubObjModified(System.IntPtr pObject, System.IntPtr pSubObj) {
      try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodifyUndone(System.IntPtr pObject) {
      try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedXData(System.IntPtr pObject) {
      try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodunappended(System.IntPtr pObject) {
      try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodreappended(System.IntPtr pObject) {
      try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// objectClosed receives only an id, not the object, wrapped as OdDbObjectId with false as the
    /// second argument.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(System.IntPtr objectId) {
      try {
        objectClosed(new OdDbObjectId(objectId, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedGraphics(System.IntPtr pObject) {
      try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The source arrives as a generic OdRxObject wrapper, as in copyFrom, matching
    /// swigMethodTypes49.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(System.IntPtr pSource) {
      try {
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Wraps the filer pointer as OdDbFiler and returns the override's version as an int. Slot 50
    /// holds the form with the maintenance-release argument, and slot 51 the form without it.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(System.IntPtr pFiler) {
      return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Returns the raw pointer of the object the override produces. The DwgVersion arrives as an
    /// int, and replaceId is wrapped as an OdDbObjectId.
    /// </summary>
    private System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, System.IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Differs from the previous adapter only by the leading save format, which is cast from int to
    /// OdDb_SaveType.
    /// </summary>
    private System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, System.IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// As in audit, a zero audit pointer becomes null. format and version are cast from int to
    /// their enums before the override runs.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, System.IntPtr pAuditInfo) {
      try {
        composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false)));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the raw handle of whatever the managed drawable reports. This is the callback side
    /// of the drawable override above.
    /// </summary>
    private System.IntPtr SwigDirectorMethoddrawable() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// Uses the same immediate-Func pattern as the id adapter. fieldName is marshalled from a
    /// UTF-16 pointer, the field pointer is wrapped as OdDbField, and the OdDbObjectId the override
    /// returns goes back as its raw handle.
    /// </summary>
    private System.IntPtr SwigDirectorMethodsetField([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, System.IntPtr pField) {
      return new System.Func<System.IntPtr>(() => {
        try {
          System.Runtime.InteropServices.HandleRef ret = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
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
        } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
    }

    /// <summary>
    /// Wraps fieldId with true as the second argument, as only setOwnerId also does, and returns
    /// the removal status as an int with no catch blocks.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(System.IntPtr fieldId) {
      return (int)removeField(new OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// Removal by name returns an id and so uses the Func wrapper with full error conversion;
    /// removal by id above returns only a status.
    /// </summary>
    private System.IntPtr SwigDirectorMethodremoveField__SWIG_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
      return new System.Func<System.IntPtr>(() => {
        try {
          System.Runtime.InteropServices.HandleRef ret = OdDbObjectId.getCPtr(removeField(fieldName));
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
        } catch (System.Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      })();
    }

    /// <summary>
    /// The class pointer is wrapped as OdRxClass, and the class the override returns is handed back
    /// as its raw handle.
    /// </summary>
    private System.IntPtr SwigDirectorMethodsaveAsClass(System.IntPtr pClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// The class-id pointer reaches the override as a raw IntPtr, which is why swigMethodTypes60
    /// lists typeof(System.IntPtr).
    /// </summary>
    private int SwigDirectorMethodsubGetClassID(System.IntPtr pClsid) {
      return (int)subGetClassID(pClsid);
    }

    /// <summary>
    /// Parameter lists for SwigDerivedClassHasMethod, one per callback slot. Each index must equal
    /// the slot index used in SwigDirectorConnect and by the matching virtual override above. An
    /// empty array selects the parameterless overload, as swigMethodTypes1 does for isA.
    /// </summary>
    private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(OdDbObjectId) };
    private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(OdDb_OpenMode) };
    private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(bool) };
    private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(OdDbObject) };
    private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
    private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDbObjectId), typeof(bool) };
    private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(OdDbObjectId) };
    private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(OdDbAuditInfo) };
    private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDbDxfFiler) };
    private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDbDxfFiler) };
    private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(OdDbDwgFiler) };
    private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(OdDbDwgFiler) };
    private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDbDxfFiler) };
    private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(OdDbDxfFiler) };
    private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDbDxfFiler) };
    private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(OdDbDxfFiler) };
    private static System.Type[] swigMethodTypes27 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes29 = new System.Type[] { typeof(OdResBuf) };
    private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static System.Type[] swigMethodTypes31 = new System.Type[] { typeof(OdDbObjectId) };
    private static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(OdDbObjectId) };
    private static System.Type[] swigMethodTypes33 = new System.Type[] { typeof(OdDbObject) };
    private static System.Type[] swigMethodTypes34 = new System.Type[] {  };
    /// <summary>
    /// MakeByRefType describes the ref OdDbIdMapping parameter of appendToOwner. Without it, the
    /// lookup would not match the by-ref signature.
    /// </summary>
    private static System.Type[] swigMethodTypes35 = new System.Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
    private static System.Type[] swigMethodTypes36 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
    private static System.Type[] swigMethodTypes37 = new System.Type[] { typeof(OdDbObject), typeof(bool) };
    private static System.Type[] swigMethodTypes38 = new System.Type[] { typeof(OdDbObject) };
    private static System.Type[] swigMethodTypes39 = new System.Type[] { typeof(OdDbObject) };
    private static System.Type[] swigMethodTypes40 = new System.Type[] { typeof(OdDbObject) };
    private static System.Type[] swigMethodTypes41 = new System.Type[] { typeof(OdDbObject) };
    private static System.Type[] swigMethodTypes42 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
    private static System.Type[] swigMethodTypes43 = new System.Type[] { typeof(OdDbObject) };
    private static System.Type[] swigMethodTypes44 = new System.Type[] { typeof(OdDbObject) };
    private static System.Type[] swigMethodTypes45 = new System.Type[] { typeof(OdDbObject) };
    private static System.Type[] swigMethodTypes46 = new System.Type[] { typeof(OdDbObject) };
    private static System.Type[] swigMethodTypes47 = new System.Type[] { typeof(OdDbObjectId) };
    private static System.Type[] swigMethodTypes48 = new System.Type[] { typeof(OdDbObject) };
    private static System.Type[] swigMethodTypes49 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    /// <summary>
    /// The out MaintReleaseVer is also written as a by-ref type, because reflection uses the same
    /// by-ref type for ref and out parameters.
    /// </summary>
    private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
    private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(OdDbFiler) };
    /// <summary>
    /// Both decomposeForSave forms end with a by-ref bool for exchangeXData. The slot 53 form adds
    /// a leading OdDb_SaveType.
    /// </summary>
    private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    private static System.Type[] swigMethodTypes54 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
    private static System.Type[] swigMethodTypes55 = new System.Type[] {  };
    private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(string), typeof(OdDbField) };
    private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(OdDbObjectId) };
    private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(string) };
    private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static System.Type[] swigMethodTypes60 = new System.Type[] { typeof(System.IntPtr) };

    /// <summary>
    /// These delegate types fix the native-facing signature of each slot: wrappers become IntPtr,
    /// enums become int, and strings are LPWStr-marshalled. Their numbering must stay aligned with
    /// the fields, adapters and method-type arrays.
    /// </summary>
    public delegate System.IntPtr SwigDelegateOdDbVisualStyle_0(System.IntPtr protocolClass);
    public delegate System.IntPtr SwigDelegateOdDbVisualStyle_1();
    public delegate void SwigDelegateOdDbVisualStyle_2(System.IntPtr pSource);
    public delegate int SwigDelegateOdDbVisualStyle_3();
    public delegate bool SwigDelegateOdDbVisualStyle_4();
    public delegate System.IntPtr SwigDelegateOdDbVisualStyle_5();
    public delegate void SwigDelegateOdDbVisualStyle_6(System.IntPtr pNode);
    public delegate System.IntPtr SwigDelegateOdDbVisualStyle_7();
    public delegate uint SwigDelegateOdDbVisualStyle_8(System.IntPtr vd);
    public delegate uint SwigDelegateOdDbVisualStyle_9();
    public delegate void SwigDelegateOdDbVisualStyle_10(System.IntPtr ownerId);
    public delegate int SwigDelegateOdDbVisualStyle_11(int mode);
    public delegate void SwigDelegateOdDbVisualStyle_12();
    public delegate int SwigDelegateOdDbVisualStyle_13(bool erasing);
    public delegate void SwigDelegateOdDbVisualStyle_14(System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbVisualStyle_15(System.IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbVisualStyle_16(System.IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbVisualStyle_17(System.IntPtr otherId);
    public delegate void SwigDelegateOdDbVisualStyle_18(System.IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbVisualStyle_19(System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbVisualStyle_20(System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbVisualStyle_21(System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbVisualStyle_22(System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbVisualStyle_23(System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbVisualStyle_24(System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbVisualStyle_25(System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbVisualStyle_26(System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbVisualStyle_27();
    /// <summary>
    /// The LPWStr attribute on the delegate parameter is what lets native code pass a
    /// wide-character pointer that arrives as a managed string.
    /// </summary>
    public delegate System.IntPtr SwigDelegateOdDbVisualStyle_28([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
    public delegate void SwigDelegateOdDbVisualStyle_29(System.IntPtr pRb);
    public delegate void SwigDelegateOdDbVisualStyle_30(System.IntPtr pUndoFiler, System.IntPtr pClassObj);
    public delegate void SwigDelegateOdDbVisualStyle_31(System.IntPtr objId);
    public delegate void SwigDelegateOdDbVisualStyle_32(System.IntPtr objId);
    public delegate void SwigDelegateOdDbVisualStyle_33(System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbVisualStyle_34();
    /// <summary>
    /// idMap is a single packed pointer here, even though the managed appendToOwner takes a ref
    /// OdDbIdMapping. The adapter unpacks it before the call.
    /// </summary>
    public delegate void SwigDelegateOdDbVisualStyle_35(System.IntPtr idPair, System.IntPtr pOwnerObject, System.IntPtr idMap);
    public delegate void SwigDelegateOdDbVisualStyle_36(System.IntPtr pObject, System.IntPtr pNewObject);
    public delegate void SwigDelegateOdDbVisualStyle_37(System.IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbVisualStyle_38(System.IntPtr pObject);
    public delegate void SwigDelegateOdDbVisualStyle_39(System.IntPtr pObject);
    public delegate void SwigDelegateOdDbVisualStyle_40(System.IntPtr pObject);
    public delegate void SwigDelegateOdDbVisualStyle_41(System.IntPtr pObject);
    public delegate void SwigDelegateOdDbVisualStyle_42(System.IntPtr pObject, System.IntPtr pSubObj);
    public delegate void SwigDelegateOdDbVisualStyle_43(System.IntPtr pObject);
    public delegate void SwigDelegateOdDbVisualStyle_44(System.IntPtr pObject);
    public delegate void SwigDelegateOdDbVisualStyle_45(System.IntPtr pObject);
    public delegate void SwigDelegateOdDbVisualStyle_46(System.IntPtr pObject);
    public delegate void SwigDelegateOdDbVisualStyle_47(System.IntPtr objectId);
    public delegate void SwigDelegateOdDbVisualStyle_48(System.IntPtr pObject);
    public delegate void SwigDelegateOdDbVisualStyle_49(System.IntPtr pSource);
    public delegate int SwigDelegateOdDbVisualStyle_50(System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbVisualStyle_51(System.IntPtr pFiler);
    public delegate System.IntPtr SwigDelegateOdDbVisualStyle_52(int ver, System.IntPtr replaceId, bool exchangeXData);
    public delegate System.IntPtr SwigDelegateOdDbVisualStyle_53(int format, int ver, System.IntPtr replaceId, bool exchangeXData);
    public delegate void SwigDelegateOdDbVisualStyle_54(int format, int version, System.IntPtr pAuditInfo);
    public delegate System.IntPtr SwigDelegateOdDbVisualStyle_55();
    public delegate System.IntPtr SwigDelegateOdDbVisualStyle_56([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, System.IntPtr pField);
    public delegate int SwigDelegateOdDbVisualStyle_57(System.IntPtr fieldId);
    public delegate System.IntPtr SwigDelegateOdDbVisualStyle_58([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
    public delegate System.IntPtr SwigDelegateOdDbVisualStyle_59(System.IntPtr pClass);
    /// <summary>
    /// Returns an int like the other status-returning slots, and pClsid stays a raw pointer from
    /// the native caller all the way to the override.
    /// </summary>
    public delegate int SwigDelegateOdDbVisualStyle_60(System.IntPtr pClsid);
  }
}
