/*
 * Wraps a native object that holds a block-reference position, rotation and scale, and lets
 * managed subclasses override its native virtual methods. Calls that start in managed code go
 * through public wrappers. Each wrapper picks one of two native entry points depending on whether
 * the runtime type overrides that method, then rethrows any exception the native side left
 * pending. Calls that start in native code arrive through delegates that SwigDirectorConnect
 * builds only for overridden methods. Each such callback turns raw pointers into wrappers, invokes
 * the virtual member and hands managed exceptions to the native error helpers. The swigMethodTypes
 * arrays, the swigDelegate fields and the delegate types share index numbers, so all three must
 * stay aligned.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
/// <summary>
/// Adds accessors and setters for position, rotation and scale factors to
/// OdDbAnnotScaleObjectContextData. Every other overridable member is inherited from the base
/// classes and shows up here only as a director callback and a delegate slot.
/// </summary>
public class OdDbBlkRefObjectContextData : OdDbAnnotScaleObjectContextData {
  /// <summary>
  /// Native address of this object exactly as the constructor received it, before the upcast. Every
  /// instance wrapper in this class passes it to its native entry point. Dispose resets it to a
  /// zero handle, and getCPtr hands it to other wrappers that need to pass this object into native
  /// calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate slots 0 to 73, one per overridable native method, filled by SwigDirectorConnect. They
  /// are instance fields rather than locals so each delegate stays reachable by the garbage
  /// collector as long as this wrapper lives. Native code keeps only a function pointer to each
  /// one. A slot stays null when the runtime type does not override the matching method.
  /// </summary>
  private SwigDelegateOdDbBlkRefObjectContextData_0 swigDelegate0;
  private SwigDelegateOdDbBlkRefObjectContextData_1 swigDelegate1;
  private SwigDelegateOdDbBlkRefObjectContextData_2 swigDelegate2;
  private SwigDelegateOdDbBlkRefObjectContextData_3 swigDelegate3;
  private SwigDelegateOdDbBlkRefObjectContextData_4 swigDelegate4;
  private SwigDelegateOdDbBlkRefObjectContextData_5 swigDelegate5;
  private SwigDelegateOdDbBlkRefObjectContextData_6 swigDelegate6;
  private SwigDelegateOdDbBlkRefObjectContextData_7 swigDelegate7;
  private SwigDelegateOdDbBlkRefObjectContextData_8 swigDelegate8;
  private SwigDelegateOdDbBlkRefObjectContextData_9 swigDelegate9;
  private SwigDelegateOdDbBlkRefObjectContextData_10 swigDelegate10;
  private SwigDelegateOdDbBlkRefObjectContextData_11 swigDelegate11;
  private SwigDelegateOdDbBlkRefObjectContextData_12 swigDelegate12;
  private SwigDelegateOdDbBlkRefObjectContextData_13 swigDelegate13;
  private SwigDelegateOdDbBlkRefObjectContextData_14 swigDelegate14;
  private SwigDelegateOdDbBlkRefObjectContextData_15 swigDelegate15;
  private SwigDelegateOdDbBlkRefObjectContextData_16 swigDelegate16;
  private SwigDelegateOdDbBlkRefObjectContextData_17 swigDelegate17;
  private SwigDelegateOdDbBlkRefObjectContextData_18 swigDelegate18;
  private SwigDelegateOdDbBlkRefObjectContextData_19 swigDelegate19;
  private SwigDelegateOdDbBlkRefObjectContextData_20 swigDelegate20;
  private SwigDelegateOdDbBlkRefObjectContextData_21 swigDelegate21;
  private SwigDelegateOdDbBlkRefObjectContextData_22 swigDelegate22;
  private SwigDelegateOdDbBlkRefObjectContextData_23 swigDelegate23;
  private SwigDelegateOdDbBlkRefObjectContextData_24 swigDelegate24;
  private SwigDelegateOdDbBlkRefObjectContextData_25 swigDelegate25;
  private SwigDelegateOdDbBlkRefObjectContextData_26 swigDelegate26;
  private SwigDelegateOdDbBlkRefObjectContextData_27 swigDelegate27;
  private SwigDelegateOdDbBlkRefObjectContextData_28 swigDelegate28;
  private SwigDelegateOdDbBlkRefObjectContextData_29 swigDelegate29;
  private SwigDelegateOdDbBlkRefObjectContextData_30 swigDelegate30;
  private SwigDelegateOdDbBlkRefObjectContextData_31 swigDelegate31;
  private SwigDelegateOdDbBlkRefObjectContextData_32 swigDelegate32;
  private SwigDelegateOdDbBlkRefObjectContextData_33 swigDelegate33;
  private SwigDelegateOdDbBlkRefObjectContextData_34 swigDelegate34;
  private SwigDelegateOdDbBlkRefObjectContextData_35 swigDelegate35;
  private SwigDelegateOdDbBlkRefObjectContextData_36 swigDelegate36;
  private SwigDelegateOdDbBlkRefObjectContextData_37 swigDelegate37;
  private SwigDelegateOdDbBlkRefObjectContextData_38 swigDelegate38;
  private SwigDelegateOdDbBlkRefObjectContextData_39 swigDelegate39;
  private SwigDelegateOdDbBlkRefObjectContextData_40 swigDelegate40;
  private SwigDelegateOdDbBlkRefObjectContextData_41 swigDelegate41;
  private SwigDelegateOdDbBlkRefObjectContextData_42 swigDelegate42;
  private SwigDelegateOdDbBlkRefObjectContextData_43 swigDelegate43;
  private SwigDelegateOdDbBlkRefObjectContextData_44 swigDelegate44;
  private SwigDelegateOdDbBlkRefObjectContextData_45 swigDelegate45;
  private SwigDelegateOdDbBlkRefObjectContextData_46 swigDelegate46;
  private SwigDelegateOdDbBlkRefObjectContextData_47 swigDelegate47;
  private SwigDelegateOdDbBlkRefObjectContextData_48 swigDelegate48;
  private SwigDelegateOdDbBlkRefObjectContextData_49 swigDelegate49;
  private SwigDelegateOdDbBlkRefObjectContextData_50 swigDelegate50;
  private SwigDelegateOdDbBlkRefObjectContextData_51 swigDelegate51;
  private SwigDelegateOdDbBlkRefObjectContextData_52 swigDelegate52;
  private SwigDelegateOdDbBlkRefObjectContextData_53 swigDelegate53;
  private SwigDelegateOdDbBlkRefObjectContextData_54 swigDelegate54;
  private SwigDelegateOdDbBlkRefObjectContextData_55 swigDelegate55;
  private SwigDelegateOdDbBlkRefObjectContextData_56 swigDelegate56;
  private SwigDelegateOdDbBlkRefObjectContextData_57 swigDelegate57;
  private SwigDelegateOdDbBlkRefObjectContextData_58 swigDelegate58;
  private SwigDelegateOdDbBlkRefObjectContextData_59 swigDelegate59;
  private SwigDelegateOdDbBlkRefObjectContextData_60 swigDelegate60;
  private SwigDelegateOdDbBlkRefObjectContextData_61 swigDelegate61;
  private SwigDelegateOdDbBlkRefObjectContextData_62 swigDelegate62;
  private SwigDelegateOdDbBlkRefObjectContextData_63 swigDelegate63;
  private SwigDelegateOdDbBlkRefObjectContextData_64 swigDelegate64;
  private SwigDelegateOdDbBlkRefObjectContextData_65 swigDelegate65;
  private SwigDelegateOdDbBlkRefObjectContextData_66 swigDelegate66;
  private SwigDelegateOdDbBlkRefObjectContextData_67 swigDelegate67;
  private SwigDelegateOdDbBlkRefObjectContextData_68 swigDelegate68;
  private SwigDelegateOdDbBlkRefObjectContextData_69 swigDelegate69;
  private SwigDelegateOdDbBlkRefObjectContextData_70 swigDelegate70;
  private SwigDelegateOdDbBlkRefObjectContextData_71 swigDelegate71;
  private SwigDelegateOdDbBlkRefObjectContextData_72 swigDelegate72;
  private SwigDelegateOdDbBlkRefObjectContextData_73 swigDelegate73;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer after it passes through
  /// the native upcast function, while swigCPtr keeps the pointer as given. Calls declared on this
  /// class and calls declared on the base therefore each use the address their own native entry
  /// points take. cMemoryOwn goes to the base and is read back through swigCMemOwn in Dispose,
  /// where it decides whether this wrapper deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlkRefObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper yields a HandleRef whose handle is
  /// IntPtr.Zero instead of throwing, so a caller can forward an absent argument as a native null
  /// pointer. A HandleRef also keeps its wrapper reachable for the length of the native call that
  /// receives it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlkRefObjectContextData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. Example: on an owning wrapper, the first call clears
  /// swigCMemOwn, calls delete_OdDbBlkRefObjectContextData and zeroes swigCPtr. A second call then
  /// finds the zero handle and skips both, so the delete never runs twice. A non-owning wrapper
  /// only zeroes its handle. base.Dispose runs on every call, inside the same lock, so the base
  /// class can release its own handle as well.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
        // A zero handle means the wrapper was already disposed, or was built around a zero
        // pointer. In that case nothing native is touched, and only the base class gets its turn.
        if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
            // The ownership flag is cleared before the delete call. If the delete raises an
            // exception, swigCPtr stays non-zero, but a later Dispose still skips the delete
            // because the flag is already false.
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbBlkRefObjectContextData(swigCPtr);
            }
            // Zeroing the handle after the delete makes later getCPtr calls hand out IntPtr.Zero
            // instead of the address of a destroyed object.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a generic runtime object to this wrapper type. It asks native code to cast the
  /// object's pointer and then wraps the result through GetRXObject. The first flag passed to
  /// GetRXObject is true here and in createObject, but false in desc, isA and queryX. A pending
  /// native exception is rethrown before the result is returned, so a caller never receives a value
  /// from a failed call.
  /// </summary>
  public static OdDbBlkRefObjectContextData cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbBlkRefObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlkRefObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Errors raised during the native call are stored as pending rather than thrown at once. This
    // check turns them into a managed exception. Every wrapper below repeats it right after its
    // native call and before using or returning the result.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the class descriptor for this type. It needs no instance, unlike isA below,
  /// which asks one particular object for its runtime class.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every overridable wrapper in the file shares this dispatch pattern. SwigDerivedClassHasMethod
  /// checks whether the managed runtime type overrides isA. If it does, the call goes to the
  /// SwigExplicit native entry; otherwise it goes to the plain entry. The split lets an override
  /// call base.isA() and reach the native implementation, instead of a native virtual call that
  /// would route back into the same override and recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_isASwigExplicitOdDbBlkRefObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the object for the extension registered for protocolClass, with the same
  /// override-sensitive choice of native entry as isA. The reflection check uses swigMethodTypes0,
  /// so only an override taking exactly one OdRxClass parameter counts as overriding. The class
  /// argument travels only as its native handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_queryXSwigExplicitOdDbBlkRefObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the stored position as a new OdGePoint3d wrapper built around the pointer the native
  /// call returns, with true as the wrapper's second constructor argument. Each call first runs a
  /// reflection lookup through SwigDerivedClassHasMethod, so code that reads this often pays that
  /// lookup every time.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d positionInEcs() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d((SwigDerivedClassHasMethod("positionInEcs", swigMethodTypes68) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_positionInEcsSwigExplicitOdDbBlkRefObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_positionInEcs(swigCPtr)), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the rotation as a plain double taken straight from whichever native entry the override
  /// check selects. No wrapper object is created, so there is nothing to dispose afterwards.
  /// </summary>
  public virtual double rotation() {
    double ret = (SwigDerivedClassHasMethod("rotation", swigMethodTypes69) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_rotationSwigExplicitOdDbBlkRefObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_rotation(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as positionInEcs, but it returns the three scale factors as an OdGeScale3d wrapper
  /// built around the native result pointer.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d scaleFactors() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d((SwigDerivedClassHasMethod("scaleFactors", swigMethodTypes70) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_scaleFactorsSwigExplicitOdDbBlkRefObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_scaleFactors(swigCPtr)), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the point's native handle to the setter. A void setter returns nothing, so the
  /// pending-exception check after the call is the only way a native failure reaches the caller.
  /// </summary>
  public virtual void setPositionInEcs(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
    if (SwigDerivedClassHasMethod("setPositionInEcs", swigMethodTypes71)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_setPositionInEcsSwigExplicitOdDbBlkRefObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_setPositionInEcs(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The angle travels by value as a double. Nothing on this side checks or normalises it, so any
  /// range rules belong to the native setter.
  /// </summary>
  public virtual void setRotation(double arg0) {
    if (SwigDerivedClassHasMethod("setRotation", swigMethodTypes72)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_setRotationSwigExplicitOdDbBlkRefObjectContextData(swigCPtr, arg0); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_setRotation(swigCPtr, arg0);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the scale wrapper's native handle to the setter. swigMethodTypes73 makes the override
  /// check look for a method with exactly one OdGeScale3d parameter.
  /// </summary>
  public virtual void setScaleFactors(QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d arg0) {
    if (SwigDerivedClassHasMethod("setScaleFactors", swigMethodTypes73)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_setScaleFactorsSwigExplicitOdDbBlkRefObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d.getCPtr(arg0)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_setScaleFactors(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies state from another runtime object into this one through native code. The source travels
  /// only as its native handle. The override check uses swigMethodTypes2, so it recognises an
  /// override declared with an OdRxObject parameter.
  /// </summary>
  public override void copyFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject arg0) {
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_copyFromSwigExplicitOdDbBlkRefObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_copyFrom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this object's fields from a DXF filer and returns the native result, cast from its
  /// integer form to OdResult. A failure that native code reports as a result value comes back as
  /// that value for the caller to inspect. Only pending native exceptions are thrown.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_dxfInFieldsSwigExplicitOdDbBlkRefObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this object's fields to a DXF filer. It is the counterpart of dxfInFields and is
  /// selected by the same override check, using swigMethodTypes24.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_dxfOutFieldsSwigExplicitOdDbBlkRefObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and keyed by a raw pointer, so it needs no wrapper instance. It returns the class name
  /// the native side reports for the object at that address.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object of this class and returns its wrapper. As in cast, GetRXObject
  /// receives true as its first flag here.
  /// </summary>
  public static OdDbBlkRefObjectContextData createObject() {
    OdDbBlkRefObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlkRefObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers managed callbacks with the native object. For each overridable method it builds a
  /// delegate only when the runtime type overrides that method, and leaves the slot null otherwise.
  /// It then passes all 74 slots in index order to director_connect. Example: for a subclass that
  /// overrides only rotation, swigDelegate69 is set and the other 73 slots stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check uses the type array with the same index as the delegate it fills. Keeping those
    // numbers aligned ensures that the method tested is the method registered.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbBlkRefObjectContextData_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbBlkRefObjectContextData_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbBlkRefObjectContextData_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbBlkRefObjectContextData_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbBlkRefObjectContextData_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbBlkRefObjectContextData_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbBlkRefObjectContextData_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbBlkRefObjectContextData_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbBlkRefObjectContextData_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbBlkRefObjectContextData_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbBlkRefObjectContextData_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbBlkRefObjectContextData_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbBlkRefObjectContextData_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbBlkRefObjectContextData_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbBlkRefObjectContextData_14(SwigDirectorMethodsubHandOverTo);
    // Three overloads share the name subSwapIdWith. Type arrays 15, 16 and 17 tell them apart by
    // parameter list, so each override is detected and registered on its own. The same holds below
    // for erased, getObjectSaveVersion, decomposeForSave and removeField.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbBlkRefObjectContextData_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbBlkRefObjectContextData_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbBlkRefObjectContextData_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbBlkRefObjectContextData_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbBlkRefObjectContextData_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbBlkRefObjectContextData_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbBlkRefObjectContextData_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbBlkRefObjectContextData_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbBlkRefObjectContextData_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbBlkRefObjectContextData_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbBlkRefObjectContextData_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbBlkRefObjectContextData_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbBlkRefObjectContextData_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbBlkRefObjectContextData_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbBlkRefObjectContextData_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbBlkRefObjectContextData_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbBlkRefObjectContextData_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbBlkRefObjectContextData_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbBlkRefObjectContextData_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbBlkRefObjectContextData_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbBlkRefObjectContextData_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbBlkRefObjectContextData_36(SwigDirectorMethodcopied);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbBlkRefObjectContextData_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbBlkRefObjectContextData_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbBlkRefObjectContextData_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbBlkRefObjectContextData_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbBlkRefObjectContextData_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbBlkRefObjectContextData_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbBlkRefObjectContextData_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbBlkRefObjectContextData_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbBlkRefObjectContextData_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbBlkRefObjectContextData_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbBlkRefObjectContextData_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbBlkRefObjectContextData_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbBlkRefObjectContextData_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbBlkRefObjectContextData_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbBlkRefObjectContextData_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbBlkRefObjectContextData_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbBlkRefObjectContextData_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbBlkRefObjectContextData_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbBlkRefObjectContextData_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbBlkRefObjectContextData_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbBlkRefObjectContextData_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbBlkRefObjectContextData_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbBlkRefObjectContextData_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbBlkRefObjectContextData_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("dwgInContextData", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbBlkRefObjectContextData_61(SwigDirectorMethoddwgInContextData);
    if (SwigDerivedClassHasMethod("dwgOutContextData", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbBlkRefObjectContextData_62(SwigDirectorMethoddwgOutContextData);
    if (SwigDerivedClassHasMethod("context", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbBlkRefObjectContextData_63(SwigDirectorMethodcontext);
    if (SwigDerivedClassHasMethod("matchesContext", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbBlkRefObjectContextData_64(SwigDirectorMethodmatchesContext);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbBlkRefObjectContextData_65(SwigDirectorMethodsetContext);
    if (SwigDerivedClassHasMethod("setContextToNull", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbBlkRefObjectContextData_66(SwigDirectorMethodsetContextToNull);
    if (SwigDerivedClassHasMethod("getScale", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbBlkRefObjectContextData_67(SwigDirectorMethodgetScale);
    if (SwigDerivedClassHasMethod("positionInEcs", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbBlkRefObjectContextData_68(SwigDirectorMethodpositionInEcs);
    if (SwigDerivedClassHasMethod("rotation", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbBlkRefObjectContextData_69(SwigDirectorMethodrotation);
    if (SwigDerivedClassHasMethod("scaleFactors", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbBlkRefObjectContextData_70(SwigDirectorMethodscaleFactors);
    if (SwigDerivedClassHasMethod("setPositionInEcs", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbBlkRefObjectContextData_71(SwigDirectorMethodsetPositionInEcs);
    if (SwigDerivedClassHasMethod("setRotation", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbBlkRefObjectContextData_72(SwigDirectorMethodsetRotation);
    if (SwigDerivedClassHasMethod("setScaleFactors", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbBlkRefObjectContextData_73(SwigDirectorMethodsetScaleFactors);
    // The slots are passed purely by position. Reordering this argument list, or the delegate
    // fields it reads, would attach callbacks to different native slots.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlkRefObjectContextData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a method. GetMethod searches public and non-public
  /// instance methods with exactly the given parameter types, and IsSubclassOf is false for the
  /// type itself. Examples: on a plain instance, rotation is declared here, so the result is false.
  /// On a subclass overriding rotation, DeclaringType is that subclass, so the result is true. On a
  /// subclass without the override, GetMethod returns this class's declaration, so the result is
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // A method declared only in an ancestor and never overridden reports that ancestor as
    // DeclaringType, which is not a subclass of this type. Such methods therefore also count as
    // not overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbBlkRefObjectContextData));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed entry for queryX. It wraps the incoming class pointer, calls the virtual
  /// queryX so any managed override runs, and returns the raw handle of the result. This callback
  /// has no catch blocks, unlike the void callbacks further down.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native code receives only the handle of the descriptor that isA returns, not the managed
  /// wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Shape used by every void callback. The managed call runs inside try, and each caught exception
  /// is passed to a native error helper. OdEdEmptyInput and OdEdOtherInput are listed before
  /// OdError; if they derive from it, that order is required, because C# rejects a catch clause
  /// that follows one for its base type. Any other exception is sent as its ToString text, which
  /// carries type, message and stack trace.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr arg0)
{
  try {
    copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(arg0, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    // After a helper call returns, the callback itself returns normally; nothing is rethrown in
    // this void shape.
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Enum results cross to native code as int. The cast keeps the enum's numeric value unchanged,
  /// including values that are not named members.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// bool results pass through without conversion.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks with a try block rethrow after calling the error helper. That way
  /// every path either returns a handle or throws, and none falls off the end without a value. The
  /// same form recurs in setField, removeField__SWIG_1, positionInEcs and scaleFactors.
  /// </summary>
  private IntPtr SwigDirectorMethodid()
  { try { return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (Exception ex) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString()); throw ex; } }

  /// <summary>
  /// The node pointer is wrapped with both GetRXObject flags false before the virtual setGsNode
  /// runs. That is the form used for every incoming object argument in these callbacks.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode)
{
  try {
    setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Returns the handle of whatever cache object the override or the base implementation reports.
  /// There is no try block here.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped anew on each call, and the flag word goes back as uint
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the support flags back as-is.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The owner id is built with true as its second constructor argument. The id callbacks for
  /// subSwapIdWith, the reactors, objectClosed and decomposeForSave use false. removeField__SWIG_0
  /// is the other place that uses true.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId)
{
  try {
    setOwnerId(new OdDbObjectId(ownerId, true));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// The mode arrives as int and is cast to OdDb_OpenMode, and the result enum goes back as int.
  /// Casting an int to an enum never fails in C#, so unnamed values pass through unchanged in both
  /// directions.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// There are no arguments to convert; only the exception handling wraps the call.
  /// </summary>
  private void SwigDirectorMethodsubClose()
{
  try {
    subClose();
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// erasing is passed straight through, and the result enum is returned as its int value.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the pointer to the replacing object as an OdDbObject before calling the override.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject)
{
  try {
    subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Three-argument form. It reaches the managed overload taking (OdDbObjectId, bool, bool).
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict)
{
  try {
    subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Two-argument form. It dispatches to the (OdDbObjectId, bool) overload, so an override of only
  /// the three-argument form is not reached through this slot.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata)
{
  try {
    subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Single-argument form. It maps to swigMethodTypes17 and delegate slot 17.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId)
{
  try {
    subSwapIdWith(new OdDbObjectId(otherId, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// A zero audit-info pointer becomes null rather than a wrapper around address zero, so an
  /// override must accept a null argument. composeForLoad applies the same rule.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo)
{
  try {
    audit(pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// The filer pointer is wrapped as OdDbDxfFiler, and the result enum goes back as int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Void output counterpart of dxfIn. It uses the standard catch-and-report shape.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler)
{
  try {
    dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Reads from the binary DWG filer, and the result enum goes back as int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Binary output counterpart of dwgInFields.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler)
{
  try {
    dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Calls the virtual dxfInFields. If a subclass override then calls base.dxfInFields, the
  /// override check there returns true and the explicit native entry runs, so control does not loop
  /// back into this callback.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Output counterpart. It is reached only when slot 24 was filled, that is, when the runtime type
  /// overrides dxfOutFields.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler)
{
  try {
    dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Older-format DXF read. It is converted exactly like dxfInFields, with the result returned as
  /// int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Older-format DXF write counterpart of the callback above.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler)
{
  try {
    dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Returns the merge style enum as its int value.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The application name arrives as a null-terminated UTF-16 string, as set by the LPWStr
  /// marshalling attribute. The handle of the returned result buffer goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the incoming result-buffer pointer as OdResBuf before handing it to setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb)
{
  try {
    setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Two pointers are wrapped independently: the undo filer as OdDbDwgFiler and the class object as
  /// OdRxClass.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj)
{
  try {
    applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// The reactor id is wrapped with false as its second constructor argument, as in
  /// removePersistentReactor.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId)
{
  try {
    addPersistentReactor(new OdDbObjectId(objId, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Mirror of addPersistentReactor, with the same id conversion and catch shape.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId)
{
  try {
    removePersistentReactor(new OdDbObjectId(objId, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Wraps the modified sub-object pointer before calling recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj)
{
  try {
    recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// There are no arguments to convert; only the catch shape surrounds the call.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify()
{
  try {
    xmitPropagateModify();
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// The id map is passed by reference, so this callback must report a replaced mapping back to
  /// native code. director_UnpackData splits idMap into temp1, the mapping pointer that is wrapped
  /// here, and temp2, which is later handed to director_callUpdateFunction. The finally block runs
  /// whether or not the override throws.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap)
{
  IntPtr temp1;
  IntPtr temp2;
  QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out temp1, out temp2);
  // The mapping is wrapped before the try block, so the finally block can always read
  // local_cpp_idMap.
  OdDbIdMapping local_cpp_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(temp1, false, true);
  try {
    appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref local_cpp_idMap);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
 finally {
    // Example: if the override leaves local_cpp_idMap untouched, its handle still equals temp1 and
    // no update call is made. If it assigns a different mapping, the handles differ, and
    // director_callUpdateFunction receives temp2 together with the new pointer.
    IntPtr tempIdMapPtr = OdDbIdMapping.getCPtr(local_cpp_idMap).Handle;
    if (temp1 != tempIdMapPtr) {
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(temp2, tempIdMapPtr);
    }
// idMap is freed last, after the comparison and any update call, and this happens on every path,
// exceptions included.
QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
  }
}

  /// <summary>
  /// Both the original and the new object are wrapped as OdDbObject, in that order, before copied
  /// runs.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject)
{
  try {
    copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Two-argument erased. It dispatches to the (OdDbObject, bool) overload through slot 37.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing)
{
  try {
    erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// One-argument erased. It dispatches to the (OdDbObject) overload through slot 38, so the two
  /// overloads are detected and registered separately.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject)
{
  try {
    erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Wraps the object pointer and calls goodbye inside the standard catch shape.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject)
{
  try {
    goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Same conversion as goodbye, applied to openedForModify.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject)
{
  try {
    openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Same conversion, applied to modified.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject)
{
  try {
    modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// The two pointers are wrapped separately, the object first and the sub-object second, matching
  /// swigMethodTypes42.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj)
{
  try {
    subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Same single-object conversion, applied to modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject)
{
  try {
    modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Same single-object conversion, applied to modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject)
{
  try {
    modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Same single-object conversion, applied to unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject)
{
  try {
    unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Same single-object conversion, applied to reappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject)
{
  try {
    reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Receives an id rather than an object pointer, so it builds an OdDbObjectId with false as its
  /// second constructor argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId)
{
  try {
    objectClosed(new OdDbObjectId(objectId, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Same single-object conversion, applied to modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject)
{
  try {
    modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// The source arrives as a generic runtime object, matching swigMethodTypes49.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource)
{
  try {
    copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// The filer is wrapped as the general OdDbFiler type, and the version enum result is returned as
  /// int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Single-argument overload. It reaches the getObjectSaveVersion that takes only a filer.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver arrives as int and is cast to DwgVersion, and the replacement id is wrapped. The handle of
  /// the returned object goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the overload above, with an extra save format cast to OdDb_SaveType.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// format and version are cast to their enums, and a zero audit-info pointer becomes null, as in
  /// audit.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo)
{
  try {
    composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Returns only the handle of the drawable that the override or base reports.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// The field name arrives as LPWStr text and the field pointer is wrapped. The handle of the
  /// returned id goes back to native code. Like id, this rethrows after calling the error helper.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField)
  { try { return OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (Exception ex) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString()); throw ex; } }

  /// <summary>
  /// The id is built with true as its second constructor argument, and the result enum is returned
  /// as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Name-based overload. It returns the handle of the id that removeField yields and rethrows
  /// after the error helper.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName)
  { try { return OdDbObjectId.getCPtr(removeField(fieldName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (Exception ex) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString()); throw ex; } }

  /// <summary>
  /// Wraps the incoming class and returns the handle of the class that saveAsClass chooses.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The class-id pointer is passed raw, matching swigMethodTypes60, so the override receives an
  /// IntPtr and works with that memory itself.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Reads context data from a DWG filer, and the result enum returns as int.
  /// </summary>
  private int SwigDirectorMethoddwgInContextData(IntPtr arg0) {
    return (int)dwgInContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
  }

  /// <summary>
  /// Write counterpart of dwgInContextData, using the standard catch shape.
  /// </summary>
  private void SwigDirectorMethoddwgOutContextData(IntPtr arg0)
{
  try {
    dwgOutContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Returns the handle of the context object the override or base reports.
  /// </summary>
  private IntPtr SwigDirectorMethodcontext() {
    return OdDbObjectContext.getCPtr(context()).Handle;
  }

  /// <summary>
  /// Wraps the context pointer and returns the override's answer as bool, unchanged.
  /// </summary>
  private bool SwigDirectorMethodmatchesContext(IntPtr arg0) {
    return matchesContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
  }

  /// <summary>
  /// Wraps the context pointer as OdDbObjectContext before calling setContext.
  /// </summary>
  private void SwigDirectorMethodsetContext(IntPtr arg0)
{
  try {
    setContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// There are no arguments to convert; only the catch shape surrounds the call.
  /// </summary>
  private void SwigDirectorMethodsetContextToNull()
{
  try {
    setContextToNull();
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// The result enum is returned as int.
  /// </summary>
  private int SwigDirectorMethodgetScale(double arg0) {
    return (int)getScale(out arg0);
  }

  /// <summary>
  /// Returns the point's native handle. It rethrows after the error helper, so every path returns
  /// or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodpositionInEcs()
  { try { return QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(positionInEcs()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (Exception ex) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString()); throw ex; } }

  /// <summary>
  /// The double passes through with no conversion and no catch blocks.
  /// </summary>
  private double SwigDirectorMethodrotation() {
    return rotation();
  }

  /// <summary>
  /// Same rethrowing shape as positionInEcs, but for the scale wrapper's handle.
  /// </summary>
  private IntPtr SwigDirectorMethodscaleFactors()
  { try { return QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d.getCPtr(scaleFactors()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (Exception ex) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString()); throw ex; } }

  /// <summary>
  /// The incoming point is wrapped with false as its second constructor argument, whereas the
  /// public positionInEcs builds its result wrapper with true.
  /// </summary>
  private void SwigDirectorMethodsetPositionInEcs(IntPtr arg0)
{
  try {
    setPositionInEcs(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(arg0, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// The angle passes through as a double inside the standard catch shape.
  /// </summary>
  private void SwigDirectorMethodsetRotation(double arg0)
{
  try {
    setRotation(arg0);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// The incoming scale is wrapped with false as its second constructor argument before
  /// setScaleFactors runs.
  /// </summary>
  private void SwigDirectorMethodsetScaleFactors(IntPtr arg0)
{
  try {
    setScaleFactors(new QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d(arg0, false));
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
  }
  catch (Exception ex) {
    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
  }
}

  /// <summary>
  /// Callback signatures for the 74 native slots, numbered like the swigDelegate fields and the
  /// swigMethodTypes arrays. Every object argument is a raw IntPtr and every enum an int, matching
  /// the callback method that converts those values.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbBlkRefObjectContextData_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbBlkRefObjectContextData_1();
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_2(IntPtr arg0);
  public delegate int SwigDelegateOdDbBlkRefObjectContextData_3();
  public delegate bool SwigDelegateOdDbBlkRefObjectContextData_4();
  public delegate IntPtr SwigDelegateOdDbBlkRefObjectContextData_5();
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbBlkRefObjectContextData_7();
  public delegate uint SwigDelegateOdDbBlkRefObjectContextData_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbBlkRefObjectContextData_9();
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbBlkRefObjectContextData_11(int mode);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_12();
  public delegate int SwigDelegateOdDbBlkRefObjectContextData_13(bool erasing);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbBlkRefObjectContextData_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbBlkRefObjectContextData_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbBlkRefObjectContextData_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbBlkRefObjectContextData_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbBlkRefObjectContextData_27();
  /// <summary>
  /// The LPWStr attribute marshals regappName as a null-terminated UTF-16 string. Slots 56 and 58
  /// do the same for field names.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbBlkRefObjectContextData_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_31(IntPtr objId);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_32(IntPtr objId);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_34();
  /// <summary>
  /// idMap here is the packed pointer that the appendToOwner callback unpacks into a mapping
  /// pointer and the value it passes to director_callUpdateFunction.
  /// </summary>
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbBlkRefObjectContextData_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbBlkRefObjectContextData_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbBlkRefObjectContextData_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbBlkRefObjectContextData_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbBlkRefObjectContextData_55();
  public delegate IntPtr SwigDelegateOdDbBlkRefObjectContextData_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbBlkRefObjectContextData_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbBlkRefObjectContextData_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbBlkRefObjectContextData_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbBlkRefObjectContextData_60(IntPtr pClsid);
  public delegate int SwigDelegateOdDbBlkRefObjectContextData_61(IntPtr arg0);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_62(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDbBlkRefObjectContextData_63();
  public delegate bool SwigDelegateOdDbBlkRefObjectContextData_64(IntPtr arg0);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_65(IntPtr arg0);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_66();
  public delegate int SwigDelegateOdDbBlkRefObjectContextData_67(double arg0);
  public delegate IntPtr SwigDelegateOdDbBlkRefObjectContextData_68();
  public delegate double SwigDelegateOdDbBlkRefObjectContextData_69();
  public delegate IntPtr SwigDelegateOdDbBlkRefObjectContextData_70();
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_71(IntPtr arg0);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_72(double arg0);
  public delegate void SwigDelegateOdDbBlkRefObjectContextData_73(IntPtr arg0);

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to pick the exact overload; index n
  /// belongs to delegate n. An empty array matches only a method with no parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  /// <summary>
  /// Ids and enums are listed by their managed types, so an override must declare exactly these
  /// parameter types to be detected.
  /// </summary>
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// MakeByRefType matches the ref parameter of appendToOwner. Reflection treats ref and out
  /// parameters alike as by-reference types, so the same form serves the out parameters in arrays
  /// 50, 52, 53 and 67.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] {  };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// subGetClassID takes a raw IntPtr, so an override must declare that same parameter type to be
  /// found.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes63 = new Type[] {  };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes66 = new Type[] {  };
  private static Type[] swigMethodTypes67 = new Type[] { typeof(double).MakeByRefType() };
  private static Type[] swigMethodTypes68 = new Type[] {  };
  private static Type[] swigMethodTypes69 = new Type[] {  };
  private static Type[] swigMethodTypes70 = new Type[] {  };
  private static Type[] swigMethodTypes71 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d) };
  private static Type[] swigMethodTypes72 = new Type[] { typeof(double) };
  private static Type[] swigMethodTypes73 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d) };
}
}
