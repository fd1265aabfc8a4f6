/*
 * Gives .NET code access to a native object-context-data object and lets .NET subclasses override
 * its virtual methods. Each public method turns its arguments into native handles and picks one of
 * two native entry points by whether the runtime type overrides that method. It then throws any
 * exception the native call left pending. In reverse, SwigDirectorConnect hands the native object
 * a delegate for each overridden method, so native calls reach the private SwigDirectorMethod
 * bridges, which wrap pointers, call the virtual method and report managed exceptions back.
 * Delegates, bridges and type arrays share one index per method, and Dispose deletes the native
 * object only when owned.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
    using System;
    using System.Runtime.InteropServices;
    
/// <summary>
/// Extends OdDbAnnotScaleObjectContextData with a location point and a horizontal vector. Every
/// instance holds a native pointer, and the members below either forward to it, receive calls from
/// it or decide which of those paths applies.
/// </summary>
public class OdDbFcfObjectContextData : OdDbAnnotScaleObjectContextData {
  /// <summary>
  /// Native pointer of this object as seen through this class; the base keeps its own copy,
  /// obtained through the upcast in the constructor. A HandleRef keeps this wrapper reachable by
  /// the garbage collector until a platform-invoke call that receives it has returned, so the
  /// wrapper cannot be collected while such a call runs.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Takes a raw pointer and an ownership flag. The base receives the pointer after
  /// OdDbFcfObjectContextData_SWIGUpcast, so each level of the hierarchy holds a pointer of its own
  /// type. cMemoryOwn goes to the base and is read later by Dispose to decide whether the native
  /// object is deleted. The EditorBrowsable attribute keeps the constructor out of editor
  /// completion lists.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbFcfObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the pointer used when an instance is passed to native calls. A null instance yields a
  /// HandleRef around IntPtr.Zero, so native functions receive a null pointer rather than the call
  /// failing with a NullReferenceException in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  
  public static HandleRef getCPtr(OdDbFcfObjectContextData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. Locking on the instance makes concurrent Dispose
  /// calls on one object run one after another, so the handle check and the delete cannot
  /// interleave. If the handle is already zero, the inner part is skipped and only the base is
  /// disposed. The disposing argument is not consulted here; it is only passed on to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level holds no native object, either because Dispose already ran
      // or because the wrapper was built around a zero pointer.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. A wrapper built with cMemoryOwn false gives up its
        // pointer without touching the native object, which stays alive for whoever owns it.
        if(swigCMemOwn) {
          // The flag is cleared before the delete. If delete_OdDbFcfObjectContextData throws and
          // the handle below is never zeroed, a later Dispose still finds the flag false and does
          // not delete the same native object a second time.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbFcfObjectContextData(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. After Dispose,
        // getCPtr returns a zero handle, so any later call through this wrapper passes a null
        // pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed last, under the same lock. swigCMemOwn is not declared in this class,
      // so the base sees the same flag, which this method has already cleared when it owned the
      // object.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts any OdRxObject into this wrapper type through a native cast. The new modifier hides
  /// the base class's static cast, so the type named at the call site decides which one runs. The
  /// native result goes through Helpers.GetRXObject with both flags true, the same flags
  /// createObject uses; desc, isA and queryX pass false as the first flag instead.
  /// </summary>
  new
  public static OdDbFcfObjectContextData cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbFcfObjectContextData ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFcfObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // If the native call left an exception pending, it is retrieved and thrown here, so the caller
    // gets a managed exception instead of ret. Every wrapper below repeats this check right after
    // its native call.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor for this type without needing an instance. Like cast it is static
  /// and hidden with new, so OdDbFcfObjectContextData.desc() and the base class's desc() reach
  /// different native functions.
  /// </summary>
  new
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of the native object. If the .NET runtime type declares its own isA
  /// override, SwigDerivedClassHasMethod returns true and the entry whose name carries SwigExplicit
  /// is called; otherwise the plain virtual entry runs. Sending subclass instances to a separate
  /// entry lets base.isA() called from an override end in native code instead of being dispatched
  /// back into the same override.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // The reflection lookup in SwigDerivedClassHasMethod runs on every call, using
    // swigMethodTypes1, the empty parameter list that matches isA().
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_isASwigExplicitOdDbFcfObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension for protocolClass, with the same override-dependent choice of
  /// entry point as isA. protocolClass is passed through OdRxClass.getCPtr, and the result is
  /// wrapped with flags false and true.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_queryXSwigExplicitOdDbFcfObjectContextData(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the horizontal vector. The native call yields a pointer that is wrapped in a new
  /// OdGeVector3d with true as the second argument; SwigDirectorMethodsetHorizontal wraps incoming
  /// vectors with false instead. Index 68 names both the empty parameter list used for the override
  /// test and the delegate that sends native calls to a managed override.
  /// </summary>
  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d horizontal() {
    // The SwigExplicit entry is taken only when a subclass declares horizontal. For an instance of
    // this class itself, the virtual native horizontal runs.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d((SwigDerivedClassHasMethod("horizontal", swigMethodTypes68) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_horizontalSwigExplicitOdDbFcfObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_horizontal(swigCPtr)), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the location point in the same way horizontal returns its vector, with index 69 tying
  /// it to its override test and its delegate. The pending-exception check runs after the point
  /// wrapper has been built.
  /// </summary>
  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d location() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d((SwigDerivedClassHasMethod("location", swigMethodTypes69) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_locationSwigExplicitOdDbFcfObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_location(swigCPtr)), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the horizontal vector. With no result to return, the override test is an if/else rather
  /// than a ternary. arg0 crosses to native code only as the pointer given by OdGeVector3d.getCPtr.
  /// </summary>
  public virtual void setHorizontal(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg0) {
    if (SwigDerivedClassHasMethod("setHorizontal", swigMethodTypes70)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_setHorizontalSwigExplicitOdDbFcfObjectContextData(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg0)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_setHorizontal(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the location point, shaped like setHorizontal, with index 71 for the override test and
  /// the delegate.
  /// </summary>
  public virtual void setLocation(global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
    if (SwigDerivedClassHasMethod("setLocation", swigMethodTypes71)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_setLocationSwigExplicitOdDbFcfObjectContextData(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_setLocation(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Applies a transformation matrix. Unlike the methods around it, this one is neither virtual nor
  /// an override: new hides the base member, so a call made through a variable typed as a base
  /// class runs the base's transformBy instead. There is no override test, so the plain native
  /// entry is always called, and the delegate list has no transformBy slot for a subclass to hook.
  /// </summary>
  new
  public void transformBy(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_transformBy(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies state from another object, with the same override-dependent choice as isA. Index 2 ties
  /// it to its override test and to the delegate for native calls; the source travels as a plain
  /// OdRxObject pointer.
  /// </summary>
  public override void copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject arg0) {
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_copyFromSwigExplicitOdDbFcfObjectContextData(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_copyFrom(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this object's fields from a DXF filer. The native entry returns an int that is cast to
  /// OdResult, so any code the native side returns comes through unchanged, including values that
  /// have no named OdResult member.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // Index 23 selects the override test here and also names the delegate that sends native
    // dxfInFields calls to a managed override.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_dxfInFieldsSwigExplicitOdDbFcfObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the fields to a DXF filer. This is the void counterpart of dxfInFields, chosen by the
  /// same override test with index 24.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_dxfOutFieldsSwigExplicitOdDbFcfObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr. It is static and takes a raw IntPtr,
  /// so it needs no wrapper instance for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object of this class and wraps it with the same flags as cast. Because
  /// new hides the base's createObject, calling createObject through the base type name runs the
  /// base's method instead.
  /// </summary>
  new
  public static OdDbFcfObjectContextData createObject() {
    OdDbFcfObjectContextData ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFcfObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate types, one per overridable native method. They are numbered in the same order as the
  /// swigDelegate fields, the swigMethodTypes arrays and the bridge methods, and that number is the
  /// only link between them. Inserting or reordering an entry must therefore be done in all four
  /// places and in the positional native connect call. Pointer parameters and results are raw
  /// IntPtr values that the bridges wrap or unwrap.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbFcfObjectContextData_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbFcfObjectContextData_1();
  public delegate void SwigDelegateOdDbFcfObjectContextData_2(IntPtr arg0);
  public delegate int SwigDelegateOdDbFcfObjectContextData_3();
  public delegate bool SwigDelegateOdDbFcfObjectContextData_4();
  public delegate IntPtr SwigDelegateOdDbFcfObjectContextData_5();
  public delegate void SwigDelegateOdDbFcfObjectContextData_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbFcfObjectContextData_7();
  public delegate uint SwigDelegateOdDbFcfObjectContextData_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbFcfObjectContextData_9();
  public delegate void SwigDelegateOdDbFcfObjectContextData_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbFcfObjectContextData_11(int mode);
  public delegate void SwigDelegateOdDbFcfObjectContextData_12();
  public delegate int SwigDelegateOdDbFcfObjectContextData_13(bool erasing);
  public delegate void SwigDelegateOdDbFcfObjectContextData_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbFcfObjectContextData_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbFcfObjectContextData_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbFcfObjectContextData_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbFcfObjectContextData_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbFcfObjectContextData_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbFcfObjectContextData_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbFcfObjectContextData_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbFcfObjectContextData_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbFcfObjectContextData_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbFcfObjectContextData_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbFcfObjectContextData_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbFcfObjectContextData_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbFcfObjectContextData_27();
  /// <summary>
  /// The regapp name crosses as a UTF-16 string; LPWStr marshaling converts it to a managed string
  /// at the call boundary.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbFcfObjectContextData_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbFcfObjectContextData_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbFcfObjectContextData_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbFcfObjectContextData_31(IntPtr objId);
  public delegate void SwigDelegateOdDbFcfObjectContextData_32(IntPtr objId);
  public delegate void SwigDelegateOdDbFcfObjectContextData_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbFcfObjectContextData_34();
  /// <summary>
  /// appendToOwner's three pointers: the id pair, the owner object and the packed id-mapping data
  /// that its bridge unpacks.
  /// </summary>
  public delegate void SwigDelegateOdDbFcfObjectContextData_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbFcfObjectContextData_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbFcfObjectContextData_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbFcfObjectContextData_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbFcfObjectContextData_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbFcfObjectContextData_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbFcfObjectContextData_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbFcfObjectContextData_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbFcfObjectContextData_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbFcfObjectContextData_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbFcfObjectContextData_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbFcfObjectContextData_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbFcfObjectContextData_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbFcfObjectContextData_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbFcfObjectContextData_49(IntPtr pSource);
  /// <summary>
  /// The maintenance version is passed by reference, so a value the bridge writes lands in the
  /// native caller's variable.
  /// </summary>
  public delegate int SwigDelegateOdDbFcfObjectContextData_50(IntPtr pFiler, ref global::QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbFcfObjectContextData_51(IntPtr pFiler);
  /// <summary>
  /// exchangeXData is an out parameter. The bridge must assign it on every normal return, and it
  /// does so by passing it on as the override's out argument.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbFcfObjectContextData_52(int ver, IntPtr replaceId, out bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbFcfObjectContextData_53(int format, int ver, IntPtr replaceId, out bool exchangeXData);
  public delegate void SwigDelegateOdDbFcfObjectContextData_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbFcfObjectContextData_55();
  /// <summary>
  /// A field name, as a UTF-16 string, plus a field pointer; the bridge answers with the handle of
  /// an id.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbFcfObjectContextData_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbFcfObjectContextData_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbFcfObjectContextData_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbFcfObjectContextData_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbFcfObjectContextData_60(IntPtr pClsid);
  public delegate int SwigDelegateOdDbFcfObjectContextData_61(IntPtr arg0);
  public delegate void SwigDelegateOdDbFcfObjectContextData_62(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDbFcfObjectContextData_63();
  public delegate bool SwigDelegateOdDbFcfObjectContextData_64(IntPtr arg0);
  public delegate void SwigDelegateOdDbFcfObjectContextData_65(IntPtr arg0);
  public delegate void SwigDelegateOdDbFcfObjectContextData_66();
  /// <summary>
  /// The scale comes back through a ref double, while the return value carries a status as an int.
  /// </summary>
  public delegate int SwigDelegateOdDbFcfObjectContextData_67(ref double arg0);
  public delegate IntPtr SwigDelegateOdDbFcfObjectContextData_68();
  public delegate IntPtr SwigDelegateOdDbFcfObjectContextData_69();
  public delegate void SwigDelegateOdDbFcfObjectContextData_70(IntPtr arg0);
  public delegate void SwigDelegateOdDbFcfObjectContextData_71(IntPtr arg0);

  private object locker = new System.Object();
  /// <summary>
  /// Each delegate is kept in an instance field rather than a local, because native code keeps only
  /// a function pointer to it. The field keeps the delegate reachable as long as this wrapper is,
  /// so the garbage collector cannot reclaim it while native code may still call it. Fields for
  /// methods a subclass does not override stay null.
  /// </summary>
  SwigDelegateOdDbFcfObjectContextData_0 swigDelegate0;
  SwigDelegateOdDbFcfObjectContextData_1 swigDelegate1;
  SwigDelegateOdDbFcfObjectContextData_2 swigDelegate2;
  SwigDelegateOdDbFcfObjectContextData_3 swigDelegate3;
  SwigDelegateOdDbFcfObjectContextData_4 swigDelegate4;
  SwigDelegateOdDbFcfObjectContextData_5 swigDelegate5;
  SwigDelegateOdDbFcfObjectContextData_6 swigDelegate6;
  SwigDelegateOdDbFcfObjectContextData_7 swigDelegate7;
  SwigDelegateOdDbFcfObjectContextData_8 swigDelegate8;
  SwigDelegateOdDbFcfObjectContextData_9 swigDelegate9;
  SwigDelegateOdDbFcfObjectContextData_10 swigDelegate10;
  SwigDelegateOdDbFcfObjectContextData_11 swigDelegate11;
  SwigDelegateOdDbFcfObjectContextData_12 swigDelegate12;
  SwigDelegateOdDbFcfObjectContextData_13 swigDelegate13;
  SwigDelegateOdDbFcfObjectContextData_14 swigDelegate14;
  SwigDelegateOdDbFcfObjectContextData_15 swigDelegate15;
  SwigDelegateOdDbFcfObjectContextData_16 swigDelegate16;
  SwigDelegateOdDbFcfObjectContextData_17 swigDelegate17;
  SwigDelegateOdDbFcfObjectContextData_18 swigDelegate18;
  SwigDelegateOdDbFcfObjectContextData_19 swigDelegate19;
  SwigDelegateOdDbFcfObjectContextData_20 swigDelegate20;
  SwigDelegateOdDbFcfObjectContextData_21 swigDelegate21;
  SwigDelegateOdDbFcfObjectContextData_22 swigDelegate22;
  SwigDelegateOdDbFcfObjectContextData_23 swigDelegate23;
  SwigDelegateOdDbFcfObjectContextData_24 swigDelegate24;
  SwigDelegateOdDbFcfObjectContextData_25 swigDelegate25;
  SwigDelegateOdDbFcfObjectContextData_26 swigDelegate26;
  SwigDelegateOdDbFcfObjectContextData_27 swigDelegate27;
  SwigDelegateOdDbFcfObjectContextData_28 swigDelegate28;
  SwigDelegateOdDbFcfObjectContextData_29 swigDelegate29;
  SwigDelegateOdDbFcfObjectContextData_30 swigDelegate30;
  SwigDelegateOdDbFcfObjectContextData_31 swigDelegate31;
  SwigDelegateOdDbFcfObjectContextData_32 swigDelegate32;
  SwigDelegateOdDbFcfObjectContextData_33 swigDelegate33;
  SwigDelegateOdDbFcfObjectContextData_34 swigDelegate34;
  SwigDelegateOdDbFcfObjectContextData_35 swigDelegate35;
  SwigDelegateOdDbFcfObjectContextData_36 swigDelegate36;
  SwigDelegateOdDbFcfObjectContextData_37 swigDelegate37;
  SwigDelegateOdDbFcfObjectContextData_38 swigDelegate38;
  SwigDelegateOdDbFcfObjectContextData_39 swigDelegate39;
  SwigDelegateOdDbFcfObjectContextData_40 swigDelegate40;
  SwigDelegateOdDbFcfObjectContextData_41 swigDelegate41;
  SwigDelegateOdDbFcfObjectContextData_42 swigDelegate42;
  SwigDelegateOdDbFcfObjectContextData_43 swigDelegate43;
  SwigDelegateOdDbFcfObjectContextData_44 swigDelegate44;
  SwigDelegateOdDbFcfObjectContextData_45 swigDelegate45;
  SwigDelegateOdDbFcfObjectContextData_46 swigDelegate46;
  SwigDelegateOdDbFcfObjectContextData_47 swigDelegate47;
  SwigDelegateOdDbFcfObjectContextData_48 swigDelegate48;
  SwigDelegateOdDbFcfObjectContextData_49 swigDelegate49;
  SwigDelegateOdDbFcfObjectContextData_50 swigDelegate50;
  SwigDelegateOdDbFcfObjectContextData_51 swigDelegate51;
  SwigDelegateOdDbFcfObjectContextData_52 swigDelegate52;
  SwigDelegateOdDbFcfObjectContextData_53 swigDelegate53;
  SwigDelegateOdDbFcfObjectContextData_54 swigDelegate54;
  SwigDelegateOdDbFcfObjectContextData_55 swigDelegate55;
  SwigDelegateOdDbFcfObjectContextData_56 swigDelegate56;
  SwigDelegateOdDbFcfObjectContextData_57 swigDelegate57;
  SwigDelegateOdDbFcfObjectContextData_58 swigDelegate58;
  SwigDelegateOdDbFcfObjectContextData_59 swigDelegate59;
  SwigDelegateOdDbFcfObjectContextData_60 swigDelegate60;
  SwigDelegateOdDbFcfObjectContextData_61 swigDelegate61;
  SwigDelegateOdDbFcfObjectContextData_62 swigDelegate62;
  SwigDelegateOdDbFcfObjectContextData_63 swigDelegate63;
  SwigDelegateOdDbFcfObjectContextData_64 swigDelegate64;
  SwigDelegateOdDbFcfObjectContextData_65 swigDelegate65;
  SwigDelegateOdDbFcfObjectContextData_66 swigDelegate66;
  SwigDelegateOdDbFcfObjectContextData_67 swigDelegate67;
  SwigDelegateOdDbFcfObjectContextData_68 swigDelegate68;
  SwigDelegateOdDbFcfObjectContextData_69 swigDelegate69;
  SwigDelegateOdDbFcfObjectContextData_70 swigDelegate70;
  SwigDelegateOdDbFcfObjectContextData_71 swigDelegate71;

  /// <summary>
  /// Registers the runtime type's overrides with the native object. For each of the 72 overridable
  /// methods, indexed 0 to 71, a delegate pointing at the matching private bridge is created only
  /// when SwigDerivedClassHasMethod reports an override; the rest stay null. All slots then go, in
  /// index order, to OdDbFcfObjectContextData_director_connect. For example, a subclass that
  /// overrides only location ends up with swigDelegate69 as the one non-null slot.
  /// </summary>
  private void SwigDirectorConnect() {
    // queryX is index 0. Its type array holds a single OdRxClass so that the lookup finds the
    // overload taking a protocol class.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbFcfObjectContextData_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbFcfObjectContextData_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbFcfObjectContextData_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbFcfObjectContextData_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbFcfObjectContextData_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbFcfObjectContextData_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbFcfObjectContextData_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbFcfObjectContextData_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbFcfObjectContextData_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbFcfObjectContextData_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbFcfObjectContextData_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbFcfObjectContextData_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbFcfObjectContextData_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbFcfObjectContextData_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbFcfObjectContextData_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith occupies indexes 15, 16 and 17, told apart only by their parameter arrays:
    // (id, bool, bool), (id, bool) and (id). Each overload a subclass overrides gets its own
    // delegate and bridge, and overriding one does not connect the others.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbFcfObjectContextData_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbFcfObjectContextData_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbFcfObjectContextData_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbFcfObjectContextData_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbFcfObjectContextData_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbFcfObjectContextData_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbFcfObjectContextData_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbFcfObjectContextData_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbFcfObjectContextData_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbFcfObjectContextData_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbFcfObjectContextData_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbFcfObjectContextData_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbFcfObjectContextData_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbFcfObjectContextData_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbFcfObjectContextData_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbFcfObjectContextData_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbFcfObjectContextData_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbFcfObjectContextData_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbFcfObjectContextData_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbFcfObjectContextData_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbFcfObjectContextData_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbFcfObjectContextData_36(SwigDirectorMethodcopied);
    // erased has two overloads, indexes 37 and 38, with and without the erasing flag, and each is
    // connected on its own.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbFcfObjectContextData_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbFcfObjectContextData_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbFcfObjectContextData_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbFcfObjectContextData_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbFcfObjectContextData_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbFcfObjectContextData_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbFcfObjectContextData_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbFcfObjectContextData_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbFcfObjectContextData_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbFcfObjectContextData_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbFcfObjectContextData_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbFcfObjectContextData_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbFcfObjectContextData_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion (50, 51) and decomposeForSave (52, 53) are also overload pairs. The
    // first of each pair matches only because its array ends in a type built with MakeByRefType,
    // which is how reflection represents ref and out parameters.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbFcfObjectContextData_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbFcfObjectContextData_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbFcfObjectContextData_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbFcfObjectContextData_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbFcfObjectContextData_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbFcfObjectContextData_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbFcfObjectContextData_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbFcfObjectContextData_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbFcfObjectContextData_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbFcfObjectContextData_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbFcfObjectContextData_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("dwgInContextData", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbFcfObjectContextData_61(SwigDirectorMethoddwgInContextData);
    if (SwigDerivedClassHasMethod("dwgOutContextData", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbFcfObjectContextData_62(SwigDirectorMethoddwgOutContextData);
    if (SwigDerivedClassHasMethod("context", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbFcfObjectContextData_63(SwigDirectorMethodcontext);
    if (SwigDerivedClassHasMethod("matchesContext", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbFcfObjectContextData_64(SwigDirectorMethodmatchesContext);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbFcfObjectContextData_65(SwigDirectorMethodsetContext);
    if (SwigDerivedClassHasMethod("setContextToNull", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbFcfObjectContextData_66(SwigDirectorMethodsetContextToNull);
    if (SwigDerivedClassHasMethod("getScale", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbFcfObjectContextData_67(SwigDirectorMethodgetScale);
    // The last four slots, 68 to 71, are the horizontal and location accessors declared in this
    // class. The earlier slots cover methods that this class either inherits or overrides.
    if (SwigDerivedClassHasMethod("horizontal", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbFcfObjectContextData_68(SwigDirectorMethodhorizontal);
    if (SwigDerivedClassHasMethod("location", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbFcfObjectContextData_69(SwigDirectorMethodlocation);
    if (SwigDerivedClassHasMethod("setHorizontal", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbFcfObjectContextData_70(SwigDirectorMethodsetHorizontal);
    if (SwigDerivedClassHasMethod("setLocation", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbFcfObjectContextData_71(SwigDirectorMethodsetLocation);
    // Called with every slot, including the null ones. Delegates are matched by position only, so
    // the argument order must line up exactly with the native function's parameter order.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbFcfObjectContextData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71);
  }

  /// <summary>
  /// Decides whether the runtime type overrides one of the wrapped methods. It looks up methodName
  /// among public and non-public instance methods with exactly the parameter types in methodTypes,
  /// then tests whether the method's declaring type is a strict subclass of this class. For a plain
  /// OdDbFcfObjectContextData, horizontal is declared on that class itself and IsSubclassOf returns
  /// false for the same type, so the result is false. For a subclass that overrides horizontal, the
  /// declaring type is that subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetType() gives the runtime type rather than OdDbFcfObjectContextData, which is what makes
    // overrides in any subclass visible. Passing an exact Type array picks one overload by
    // signature, so a name with several overloads, such as subSwapIdWith, is checked once per
    // overload.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a method that no subclass overrides and that is declared on an ancestor, the declaring
    // type is that ancestor, which is not a subclass of this class, so the answer is also false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbFcfObjectContextData));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this bridge when a subclass overrides queryX. The incoming pointer is
  /// wrapped as OdRxClass with both flags false, the override runs, and the raw handle of the
  /// object it returns goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the native handle of the OdRxClass that the override of isA reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Bridge for copyFrom. The void bridges share one shape: wrap the arguments, call the virtual
  /// method so that the override runs, and turn any exception into a native error instead of
  /// letting it leave the method.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr arg0) {
    try {
      copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // Catch clauses are tried top to bottom. The two input-specific types are handled ahead of
      // OdError, and everything else reaches the final System.Exception clause. The first three
      // clauses each pass the exception object to throw_native_OdError.
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      // Exceptions outside those types lose their type here. Only the text from ToString, which
      // holds the exception type, message and stack trace, is passed to native code.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's drawable type as its underlying int value, since the native delegate
  /// returns an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// The bool from the override is returned as is; no wrapper is involved.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Bridge for id(), returning the raw handle of the OdDbStub it gives. Because the method must
  /// return an IntPtr, each catch clause ends with throw e after notifying native code. Without
  /// that, the compiler would reject a path that neither returns nor throws.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The incoming pointer is wrapped as OdGsCache with both flags false and passed to setGsNode.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the OdGsCache the override of gsNode gives.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The incoming pointer is wrapped as OdGiViewportDraw with both flags false, and the flags the
  /// override returns go back as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      // The owner id is wrapped with true as the second argument, while subSwapIdWith,
      // addPersistentReactor, objectClosed and the other id-taking bridges wrap with false.
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The mode arrives as an int and is cast to OdDb_OpenMode; the cast accepts any value, including
  /// ones with no named member. The override's result goes back as an int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// subErase receives the erasing flag, and its result is returned as an int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      // First subSwapIdWith overload, carrying both swap flags, with the id wrapped with false.
      // The two overloads below drop the flags from the end one at a time.
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      // A zero audit-info pointer becomes null rather than a wrapper around a zero pointer, so an
      // override can test for null. Any other value gets a new OdDbAuditInfo with false as the
      // second argument.
      audit((pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The DXF filer is wrapped as OdDbDxfFiler, and the override's result is passed back as an int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// dxfOut writes through the same DXF filer. As a void bridge it converts exceptions instead of
  /// returning a status.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reads through a DWG filer instead of a DXF one; otherwise the same as dxfIn, with the result
  /// cast to int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Void DWG counterpart of dwgInFields, with the usual exception conversion.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Native calls to dxfOutFields reach this bridge only when a subclass overrides it, since only
  /// then is swigDelegate24 set. The virtual call here then runs that override.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The _R12 variants take the same OdDbDxfFiler type and are told apart from dxfInFields and
  /// dxfOutFields only by method name.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// mergeStyle's result is returned as its int value.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The regapp name arrives already converted to a managed string by the LPWStr attribute. The
  /// OdResBuf the override returns goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// The incoming buffer is wrapped as OdResBuf with both flags false before setXData runs.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      // The undo filer and the class object are each wrapped with both flags false before the
      // override runs.
      applyPartialUndo(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Persistent reactor ids are wrapped with false as the second argument; the add and remove
  /// bridges differ only in the method they call.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The sub-object pointer is wrapped as OdDbObject and handed to recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// xmitPropagateModify takes no arguments, so this bridge only calls it and converts exceptions.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for appendToOwner, the one bridge whose override takes an argument by reference. idMap
  /// arrives packed: director_UnpackData splits it into the mapping pointer and an initial pointer
  /// that is used later to write back a replacement.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr idMapPackedData, idMapInitialPtr;
    global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMapPackedData, out idMapInitialPtr);
    // The mapping is wrapped with flags false and true, unlike the other arguments here. It is
    // kept in a local so it can be passed by ref and inspected after the call.
    OdDbIdMapping swig_paramIdMap = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMapPackedData, false, true);
    try {
      // The id pair is wrapped with false, the owner object with both flags false, and the mapping
      // goes by ref so the override may replace it.
      appendToOwner(new OdDbIdPair(idPair, false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref swig_paramIdMap);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // Runs after a normal return and also after an exception has been passed to native code. The
      // handle of whatever mapping the local now holds is compared with the packed pointer. If the
      // override leaves the reference alone, the two are equal and nothing is written back. If it
      // assigns another OdDbIdMapping, they differ and director_callUpdateFunction receives the
      // initial pointer and the new handle.
      IntPtr swigCPtr_swig_paramIdMap = OdDbIdMapping.getCPtr(swig_paramIdMap).Handle;
      if (idMapPackedData != swigCPtr_swig_paramIdMap) {
        global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMapInitialPtr, swigCPtr_swig_paramIdMap);
      }
      // director_freeData is called on every path, whether or not an update was made, and only
      // after the comparison above has used idMapPackedData.
      global::QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Passes both the original and the new object, each wrapped with flags false and false, to the
  /// override of copied.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The object notifications from here to modifiedGraphics share one pattern: the native object
  /// pointer is wrapped as OdDbObject with both flags false and handed to the override, with the
  /// usual exception conversion. This overload of erased also passes the erasing flag.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Overload of erased without the flag. It is connected through index 38, so it must be
  /// overridden separately from the two-argument form.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// modified follows the same notification pattern; each of these bridges exists only when its
  /// override does.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// subObjModified receives two objects, the modified one and its sub-object, both wrapped alike.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// objectClosed receives an id instead of an object, wrapped as OdDbObjectId with false, like the
  /// reactor bridges.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The source arrives as a plain OdRxObject pointer, matching the OdRxObject parameter in
  /// swigMethodTypes49.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, ref global::QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    // The native side passes the maintenance version by reference, and it is forwarded as an out
    // argument. The override must assign it, and that value lands in the native variable. The save
    // version itself goes back as an int.
    return (int)getObjectSaveVersion(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    // Overload without the maintenance version, index 51; the filer is wrapped as OdDbFiler.
    return (int)getObjectSaveVersion(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, out bool exchangeXData) {
    // The int version is cast to DwgVersion and the id is wrapped with false. The object the
    // override returns goes back as a raw handle, and exchangeXData, an out parameter of both this
    // bridge and the override, passes straight through.
    return OdDbObject.getCPtr(decomposeForSave((global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, out bool exchangeXData) {
    // Same as the previous overload with a leading save format, cast from int to OdDb_SaveType.
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      // Both ints are cast to their enums, and a zero audit-info pointer becomes null, as in the
      // audit bridge.
      composeForLoad((OdDb_SaveType)format, (global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethoddrawable() {
    // Returns the raw handle of the drawable the override gives.
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// setField returns an OdDbObjectId, so after notifying native code each catch clause rethrows to
  /// satisfy the return type. The field name arrives as a managed string through LPWStr, and the
  /// field pointer is wrapped as OdDbField.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    try {
      return OdDbObjectId.getCPtr(setField(fieldName, global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    // The id-taking overload of removeField wraps its id with true as the second argument, like
    // setOwnerId, and returns the override's result as an int.
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// The name-taking overload returns an OdDbObjectId handle, so it has the try block with a
  /// rethrow in each clause.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    try {
      return OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    // Wraps the incoming pointer as OdRxClass and returns the handle of the class the override
    // gives back.
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    // The class-id pointer is handed to the override as a raw IntPtr, matching swigMethodTypes60,
    // and the result goes back as an int.
    return (int)subGetClassID(pClsid);
  }

  private int SwigDirectorMethoddwgInContextData(IntPtr arg0) {
    // Context data is read and written through a DWG filer. The read returns an int status, while
    // the write is void and converts exceptions.
    return (int)dwgInContextData(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
  }

  private void SwigDirectorMethoddwgOutContextData(IntPtr arg0) {
    try {
      dwgOutContextData(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodcontext() {
    // The context, matchesContext and setContext bridges all handle OdDbObjectContext. context
    // returns a raw handle and matchesContext a bool; neither converts exceptions.
    return OdDbObjectContext.getCPtr(context()).Handle;
  }

  private bool SwigDirectorMethodmatchesContext(IntPtr arg0) {
    return matchesContext(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
  }

  private void SwigDirectorMethodsetContext(IntPtr arg0) {
    try {
      // The incoming context pointer is wrapped with both flags false before setContext runs.
      setContext(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetContextToNull() {
    try {
      // setContextToNull takes no arguments, so this bridge only calls it and converts exceptions.
      setContextToNull();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodgetScale(ref double arg0) {
    // Native code passes the scale by reference and the override fills it as an out parameter, so
    // the override must assign arg0 before returning. Its status goes back as an int.
    return (int)getScale(out arg0);
  }

  /// <summary>
  /// Bridge for horizontal, reached only when a subclass overrides it: the vector the override
  /// returns is unwrapped to its native handle. As with setField, every catch clause rethrows after
  /// notifying native code, so each path ends in a return or a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodhorizontal() {
    try {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(horizontal()).Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Counterpart for location, returning the handle of the override's OdGePoint3d.
  /// </summary>
  private IntPtr SwigDirectorMethodlocation() {
    try {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(location()).Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private void SwigDirectorMethodsetHorizontal(IntPtr arg0) {
    try {
      // The incoming vector pointer is wrapped in a new OdGeVector3d with false as the second
      // argument, the opposite of the true used when horizontal wraps a native result.
      setHorizontal(new global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(arg0, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsetLocation(IntPtr arg0) {
    try {
      // Same as setHorizontal, for the location point, wrapping it in a new OdGePoint3d with
      // false.
      setLocation(new global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(arg0, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter type lists for the reflection lookup in SwigDerivedClassHasMethod, one per index.
  /// Each must list the exact parameter types of the C# method with that name, or GetMethod will
  /// not match it. Empty arrays match overloads that take no parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// The empty list matches isA().
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  /// <summary>
  /// Ids are matched by their managed OdDbObjectId type, even though the bridges receive them as
  /// IntPtr.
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
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// The by-ref OdDbIdMapping type matches the ref parameter of appendToOwner; without
  /// MakeByRefType the lookup would look for a by-value overload instead.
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
  private static Type[] swigMethodTypes49 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// MakeByRefType also matches out parameters, because reflection represents ref and out the same
  /// way; that is how getObjectSaveVersion with out MaintReleaseVer is found.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The trailing by-ref bool stands for the out exchangeXData flag; the next list adds
  /// OdDb_SaveType in front for the second decomposeForSave overload.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] {  };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// subGetClassID is looked up with an IntPtr parameter, so its override takes the raw pointer as
  /// well.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes63 = new Type[] {  };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes66 = new Type[] {  };
  /// <summary>
  /// getScale is found through a by-ref double, matching its out parameter.
  /// </summary>
  private static Type[] swigMethodTypes67 = new Type[] { typeof(double).MakeByRefType() };
  private static Type[] swigMethodTypes68 = new Type[] {  };
  private static Type[] swigMethodTypes69 = new Type[] {  };
  /// <summary>
  /// The last two lists carry the vector and point types of setHorizontal and setLocation.
  /// </summary>
  private static Type[] swigMethodTypes70 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes71 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d) };
}

}
