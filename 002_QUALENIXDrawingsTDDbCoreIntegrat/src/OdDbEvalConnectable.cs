/*
 * Wraps a native connectable evaluation-graph object in a managed class and lets managed
 * subclasses override its virtual methods. In the managed-to-native direction, each public method
 * passes the stored native pointer to a TD_DbCoreIntegrated_GlobalsPINVOKE entry point and then
 * rethrows any pending native exception. In the other direction, the protected constructor creates
 * the native object, and SwigDirectorConnect uses reflection to find which virtual methods the
 * runtime type overrides. It then hands the native side one delegate for each of those methods.
 * Each delegate runs a SwigDirectorMethod... member, which wraps the native pointers, calls the
 * virtual method, converts the result back and reports exceptions through the throw_native_*
 * helpers.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
/// <summary>
/// The class keeps four parallel numbered sets that must stay aligned: delegate type
/// SwigDelegateOdDbEvalConnectable_N, field swigDelegateN, parameter list swigMethodTypesN, and the
/// Nth argument of director_connect. Each set belongs to one SwigDirectorMethod... callback.
/// Indices 0 to 77 cover methods declared above this class; 78 to 87 cover the connection methods
/// declared here.
/// </summary>
public class OdDbEvalConnectable : OdDbEvalExpr {
  /// <summary>
  /// A HandleRef pairs this wrapper with the native pointer, so the wrapper stays reachable for the
  /// length of each native call that receives it. Dispose resets it to IntPtr.Zero, and later calls
  /// then pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer. The base class gets the pointer returned by
  /// OdDbEvalConnectable_SWIGUpcast rather than cPtr itself, and this class keeps cPtr for its own
  /// entry points. The two handles can differ, which is why each class stores its own. cMemoryOwn
  /// is forwarded to the base, and Dispose later reads the resulting swigCMemOwn flag.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbEvalConnectable(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used wherever this wrapper is handed to a native call. A null argument yields a zero handle
  /// instead of a NullReferenceException, so native code receives a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbEvalConnectable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. lock(this) serializes competing Dispose calls,
  /// swigCMemOwn is cleared before delete_OdDbEvalConnectable runs, and the handle is then zeroed.
  /// A second call therefore finds IntPtr.Zero, skips the delete and goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper whose swigCMemOwn is set deletes the native object. A wrapper without
        // ownership just drops its handle and leaves the object to whoever owns it.
        if(swigCMemOwn) {
          // The flag is cleared before the delete call, so even a re-entrant Dispose during the
          // delete sees no ownership and cannot delete twice.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbEvalConnectable(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so no later call
        // through swigCPtr can reach a freed or foreign object by way of this wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, still inside the lock, even when this class had nothing
      // left to release.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side for this type's view of pObj and wraps the result. A null pObj goes in as
  /// a zero handle through OdRxObject.getCPtr. Like createObject, it passes true as the second
  /// argument to Helpers.GetRXObject, whereas desc, isA and queryX pass false.
  /// </summary>
  public static OdDbEvalConnectable cast(OdRxObject pObj) {
    OdDbEvalConnectable ret = Helpers.GetRXObject<OdDbEvalConnectable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native failures are recorded instead of being thrown across the native boundary, and this
    // check turns a recorded failure into a managed exception. Every public wrapper in this class
    // runs the same check after its native call and before returning, so a failed call never
    // returns its wrapped result.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base class's static desc. OdDbEvalConnectable.desc() reaches this
  /// type's own entry point, while a call made through the base type still reaches the base
  /// version.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the native entry point by whether the runtime type overrides isA with the parameter
  /// list in swigMethodTypes1. For an overriding subclass, the ...SwigExplicitOdDbEvalConnectable
  /// entry is used, so a base.isA() call inside the override runs the native implementation rather
  /// than dispatching back into the override through the registered delegate. A plain
  /// OdDbEvalConnectable uses OdDbEvalConnectable_isA.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_isASwigExplicitOdDbEvalConnectable(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, keyed on swigMethodTypes0. protocolClass goes
  /// through OdRxClass.getCPtr, so a null argument reaches native code as a zero handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_queryXSwigExplicitOdDbEvalConnectable(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a native instance through the native factory rather than the protected constructor, so
  /// no callback delegates are registered for the returned wrapper.
  /// </summary>
  public static OdDbEvalConnectable createObject() {
    OdDbEvalConnectable ret = Helpers.GetRXObject<OdDbEvalConnectable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The method returns nothing, so any result must reach the caller through connectionNames.
  /// Unlike most arguments in this class, the array goes over as the raw .Handle taken from
  /// OdStringArray.getCPtr rather than as a HandleRef.
  /// </summary>
  public virtual void getConnectionNames(OdStringArray connectionNames) { if (SwigDerivedClassHasMethod("getConnectionNames", swigMethodTypes78)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_getConnectionNamesSwigExplicitOdDbEvalConnectable(swigCPtr, OdStringArray.getCPtr(connectionNames).Handle); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_getConnectionNames(swigCPtr, OdStringArray.getCPtr(connectionNames).Handle);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native bool is returned as is. The explicit-or-virtual choice uses swigMethodTypes79,
  /// which holds a single string, and so matches only an override taking exactly one string.
  /// </summary>
  public virtual bool hasConnectionNamed(string connectionName) {
    bool ret = (SwigDerivedClassHasMethod("hasConnectionNamed", swigMethodTypes79) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_hasConnectionNamedSwigExplicitOdDbEvalConnectable(swigCPtr, connectionName) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_hasConnectionNamed(swigCPtr, connectionName));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result arrives as an int and is cast to DwgDataType without a range check. For
  /// example, a native 7 becomes (DwgDataType)7 even if no member has that value, and such a value
  /// shows only as the number when printed.
  /// </summary>
  public virtual DwgDataType getConnectionType(string connectionName) {
    int ret = (SwigDerivedClassHasMethod("getConnectionType", swigMethodTypes80) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_getConnectionTypeSwigExplicitOdDbEvalConnectable(swigCPtr, connectionName) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_getConnectionType(swigCPtr, connectionName));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (DwgDataType)ret;
  }

  public virtual OdDbEvalVariant getConnectionValue(string connectionName) {
    // The variant result is built with its own constructor rather than Helpers.GetRXObject, and
    // true is passed as the second argument. The wrapper is created before the pending-exception
    // check.
    OdDbEvalVariant ret = new OdDbEvalVariant((SwigDerivedClassHasMethod("getConnectionValue", swigMethodTypes81) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_getConnectionValueSwigExplicitOdDbEvalConnectable(swigCPtr, connectionName) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_getConnectionValue(swigCPtr, connectionName)), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pValue is converted with OdResBuf.getCPtr, and the native bool result is returned unchanged.
  /// The override test uses swigMethodTypes82, which holds a string and an OdResBuf.
  /// </summary>
  public virtual bool setConnectionValue(string connectionName, OdResBuf pValue) {
    bool ret = (SwigDerivedClassHasMethod("setConnectionValue", swigMethodTypes82) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_setConnectionValueSwigExplicitOdDbEvalConnectable(swigCPtr, connectionName, OdResBuf.getCPtr(pValue)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_setConnectionValue(swigCPtr, connectionName, OdResBuf.getCPtr(pValue)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// connectTo, disconnectFrom and connectionAllowed all take the same triple: this side's
  /// connection name, a uint id for the source, and the source's connection name. An override must
  /// use exactly that parameter list (string, uint, string) to be detected.
  /// </summary>
  public virtual bool connectTo(string thisConnectionName, uint sourceConnectableId, string sourceConnectionName) {
    bool ret = (SwigDerivedClassHasMethod("connectTo", swigMethodTypes83) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_connectToSwigExplicitOdDbEvalConnectable(swigCPtr, thisConnectionName, sourceConnectableId, sourceConnectionName) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_connectTo(swigCPtr, thisConnectionName, sourceConnectableId, sourceConnectionName));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has the same shape as connectTo. The override test is keyed on swigMethodTypes84, and the
  /// explicit entry point is used only when the runtime type overrides this method.
  /// </summary>
  public virtual bool disconnectFrom(string thisConnectionName, uint sourceConnectableId, string sourceConnectionName) {
    bool ret = (SwigDerivedClassHasMethod("disconnectFrom", swigMethodTypes84) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_disconnectFromSwigExplicitOdDbEvalConnectable(swigCPtr, thisConnectionName, sourceConnectableId, sourceConnectionName) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_disconnectFrom(swigCPtr, thisConnectionName, sourceConnectableId, sourceConnectionName));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has the same shape as connectTo and disconnectFrom, with swigMethodTypes85 as its reflection
  /// key. The bool comes straight from whichever native entry point is chosen.
  /// </summary>
  public virtual bool connectionAllowed(string thisConnectionName, uint sourceConnectableId, string sourceConnectionName) {
    bool ret = (SwigDerivedClassHasMethod("connectionAllowed", swigMethodTypes85) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_connectionAllowedSwigExplicitOdDbEvalConnectable(swigCPtr, thisConnectionName, sourceConnectableId, sourceConnectionName) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_connectionAllowed(swigCPtr, thisConnectionName, sourceConnectableId, sourceConnectionName));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// connectedObjects goes over through OdDbEvalNodeIdArray.getCPtr, so a result can come back
  /// through the caller's array as well as through the bool return.
  /// </summary>
  public virtual bool getConnectedObjects(string thisConnectionName, OdDbEvalNodeIdArray connectedObjects) {
    bool ret = (SwigDerivedClassHasMethod("getConnectedObjects", swigMethodTypes86) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_getConnectedObjectsSwigExplicitOdDbEvalConnectable(swigCPtr, thisConnectionName, OdDbEvalNodeIdArray.getCPtr(connectedObjects)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_getConnectedObjects(swigCPtr, thisConnectionName, OdDbEvalNodeIdArray.getCPtr(connectedObjects)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mixes both argument styles: the source id goes over as a plain uint, and sourceConnectionNames
  /// goes over as the raw .Handle of its OdStringArray, as in getConnectionNames.
  /// </summary>
  public virtual bool getConnectedNames(string thisConnectionName, uint sourceConnectableId, OdStringArray sourceConnectionNames) {
    bool ret = (SwigDerivedClassHasMethod("getConnectedNames", swigMethodTypes87) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_getConnectedNamesSwigExplicitOdDbEvalConnectable(swigCPtr, thisConnectionName, sourceConnectableId, OdStringArray.getCPtr(sourceConnectionNames).Handle) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_getConnectedNames(swigCPtr, thisConnectionName, sourceConnectableId, OdStringArray.getCPtr(sourceConnectionNames).Handle));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These are the callback signatures handed to native code. Object arguments and results cross as
  /// IntPtr, enums as int, and strings use LPWStr marshalling, a null-terminated UTF-16 string. The
  /// numeric suffix ties each type to its swigDelegate field and swigMethodTypes array, so
  /// inserting or reordering one type shifts every later index.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbEvalConnectable_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbEvalConnectable_1();
  public delegate void SwigDelegateOdDbEvalConnectable_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbEvalConnectable_3();
  public delegate bool SwigDelegateOdDbEvalConnectable_4();
  public delegate IntPtr SwigDelegateOdDbEvalConnectable_5();
  public delegate void SwigDelegateOdDbEvalConnectable_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbEvalConnectable_7();
  public delegate uint SwigDelegateOdDbEvalConnectable_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbEvalConnectable_9();
  public delegate void SwigDelegateOdDbEvalConnectable_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbEvalConnectable_11(int mode);
  public delegate void SwigDelegateOdDbEvalConnectable_12();
  public delegate int SwigDelegateOdDbEvalConnectable_13(bool erasing);
  public delegate void SwigDelegateOdDbEvalConnectable_14(IntPtr pNewObject);
  /// <summary>
  /// Delegate types _15, _16 and _17 serve the three overloads of subSwapIdWith, which differ only
  /// in how many bool flags follow the id.
  /// </summary>
  public delegate void SwigDelegateOdDbEvalConnectable_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbEvalConnectable_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbEvalConnectable_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbEvalConnectable_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbEvalConnectable_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbEvalConnectable_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbEvalConnectable_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbEvalConnectable_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbEvalConnectable_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbEvalConnectable_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbEvalConnectable_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbEvalConnectable_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbEvalConnectable_27();
  /// <summary>
  /// The string is marshalled as LPWStr, so native code passes a wide null-terminated string and
  /// the callback receives it as a managed string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbEvalConnectable_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbEvalConnectable_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbEvalConnectable_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbEvalConnectable_31(IntPtr objId);
  public delegate void SwigDelegateOdDbEvalConnectable_32(IntPtr objId);
  public delegate void SwigDelegateOdDbEvalConnectable_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbEvalConnectable_34();
  public delegate void SwigDelegateOdDbEvalConnectable_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbEvalConnectable_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbEvalConnectable_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbEvalConnectable_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbEvalConnectable_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbEvalConnectable_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbEvalConnectable_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbEvalConnectable_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbEvalConnectable_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbEvalConnectable_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbEvalConnectable_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbEvalConnectable_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbEvalConnectable_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbEvalConnectable_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbEvalConnectable_49(IntPtr pSource);
  /// <summary>
  /// MaintReleaseVer arrives here by value, while the managed getObjectSaveVersion overload it
  /// feeds takes the value as an out parameter (see swigMethodTypes50).
  /// </summary>
  public delegate int SwigDelegateOdDbEvalConnectable_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbEvalConnectable_51(IntPtr pFiler);
  /// <summary>
  /// Delegate types _52 and _53 serve the two decomposeForSave overloads. Enum arguments arrive as
  /// int, and exchangeXData arrives as a plain bool.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbEvalConnectable_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbEvalConnectable_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbEvalConnectable_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbEvalConnectable_55();
  public delegate IntPtr SwigDelegateOdDbEvalConnectable_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbEvalConnectable_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbEvalConnectable_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbEvalConnectable_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbEvalConnectable_60(IntPtr pClsid);
  public delegate void SwigDelegateOdDbEvalConnectable_61(IntPtr pGraph);
  public delegate void SwigDelegateOdDbEvalConnectable_62(IntPtr pGraph);
  public delegate void SwigDelegateOdDbEvalConnectable_63(uint adjNodeId);
  public delegate void SwigDelegateOdDbEvalConnectable_64(uint adjEdgeNodeId);
  public delegate void SwigDelegateOdDbEvalConnectable_65(uint fromId, uint toId, bool isInvertible);
  public delegate void SwigDelegateOdDbEvalConnectable_66(IntPtr pFromGraph);
  public delegate void SwigDelegateOdDbEvalConnectable_67(IntPtr pIntoGraph);
  public delegate void SwigDelegateOdDbEvalConnectable_68(IntPtr pIntoGraph);
  public delegate bool SwigDelegateOdDbEvalConnectable_69();
  public delegate void SwigDelegateOdDbEvalConnectable_70(IntPtr argumentActiveList);
  public delegate void SwigDelegateOdDbEvalConnectable_71(bool nodeIsActive);
  public delegate void SwigDelegateOdDbEvalConnectable_72(bool nodeIsActive);
  public delegate void SwigDelegateOdDbEvalConnectable_73(bool nodeIsActive);
  public delegate bool SwigDelegateOdDbEvalConnectable_74(IntPtr evalContext);
  public delegate bool SwigDelegateOdDbEvalConnectable_75(IntPtr pOther);
  public delegate void SwigDelegateOdDbEvalConnectable_76(IntPtr idMap);
  public delegate int SwigDelegateOdDbEvalConnectable_77(IntPtr arg0);
  /// <summary>
  /// Delegate types _78 to _87 cover the connection methods declared in this class, in the same
  /// order as the public wrappers above.
  /// </summary>
  public delegate void SwigDelegateOdDbEvalConnectable_78(IntPtr connectionNames);
  public delegate bool SwigDelegateOdDbEvalConnectable_79([MarshalAs(UnmanagedType.LPWStr)] string connectionName);
  public delegate int SwigDelegateOdDbEvalConnectable_80([MarshalAs(UnmanagedType.LPWStr)] string connectionName);
  public delegate IntPtr SwigDelegateOdDbEvalConnectable_81([MarshalAs(UnmanagedType.LPWStr)] string connectionName);
  public delegate bool SwigDelegateOdDbEvalConnectable_82([MarshalAs(UnmanagedType.LPWStr)] string connectionName, IntPtr pValue);
  /// <summary>
  /// The three matching signatures _83, _84 and _85 are kept as separate types so that each index
  /// stays tied to its own method.
  /// </summary>
  public delegate bool SwigDelegateOdDbEvalConnectable_83([MarshalAs(UnmanagedType.LPWStr)] string thisConnectionName, uint sourceConnectableId, [MarshalAs(UnmanagedType.LPWStr)] string sourceConnectionName);
  public delegate bool SwigDelegateOdDbEvalConnectable_84([MarshalAs(UnmanagedType.LPWStr)] string thisConnectionName, uint sourceConnectableId, [MarshalAs(UnmanagedType.LPWStr)] string sourceConnectionName);
  public delegate bool SwigDelegateOdDbEvalConnectable_85([MarshalAs(UnmanagedType.LPWStr)] string thisConnectionName, uint sourceConnectableId, [MarshalAs(UnmanagedType.LPWStr)] string sourceConnectionName);
  public delegate bool SwigDelegateOdDbEvalConnectable_86([MarshalAs(UnmanagedType.LPWStr)] string thisConnectionName, IntPtr connectedObjects);
  public delegate bool SwigDelegateOdDbEvalConnectable_87([MarshalAs(UnmanagedType.LPWStr)] string thisConnectionName, uint sourceConnectableId, IntPtr sourceConnectionNames);


  /// <summary>
  /// Subclasses construct through this constructor. It creates a new native object owned by this
  /// wrapper, checks for a native failure, and only then connects the callbacks.
  /// SwigDirectorConnect needs swigCPtr, which the chained constructor has already set, and it must
  /// run after the subclass type is known so that its reflection sees the overrides.
  /// </summary>
  protected OdDbEvalConnectable() : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdDbEvalConnectable(), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // This runs after SwigDirectorConnect, so the swigDelegate fields are already filled when
    // DelegateHolder receives this object.
    DelegateHolder.OnHoldSwigDirectorDelegates<OdDbEvalConnectable>(this);
    var _TR = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

  /// <summary>
  /// Takes a raw native pointer rather than an instance, so a subclass can query a class name for
  /// any pointer without first building a wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is one field per callback, holding null until SwigDirectorConnect assigns it for an
  /// overridden method. Keeping the delegates in instance fields keeps them reachable as long as
  /// this wrapper. A delegate reclaimed by the garbage collector would leave native code holding a
  /// function pointer that no longer works.
  /// </summary>
  SwigDelegateOdDbEvalConnectable_0 swigDelegate0;
  SwigDelegateOdDbEvalConnectable_1 swigDelegate1;
  SwigDelegateOdDbEvalConnectable_2 swigDelegate2;
  SwigDelegateOdDbEvalConnectable_3 swigDelegate3;
  SwigDelegateOdDbEvalConnectable_4 swigDelegate4;
  SwigDelegateOdDbEvalConnectable_5 swigDelegate5;
  SwigDelegateOdDbEvalConnectable_6 swigDelegate6;
  SwigDelegateOdDbEvalConnectable_7 swigDelegate7;
  SwigDelegateOdDbEvalConnectable_8 swigDelegate8;
  SwigDelegateOdDbEvalConnectable_9 swigDelegate9;
  SwigDelegateOdDbEvalConnectable_10 swigDelegate10;
  SwigDelegateOdDbEvalConnectable_11 swigDelegate11;
  SwigDelegateOdDbEvalConnectable_12 swigDelegate12;
  SwigDelegateOdDbEvalConnectable_13 swigDelegate13;
  /// <summary>
  /// Fields 14 to 17 are filled independently, so overriding one subSwapIdWith overload registers
  /// only that overload's delegate.
  /// </summary>
  SwigDelegateOdDbEvalConnectable_14 swigDelegate14;
  SwigDelegateOdDbEvalConnectable_15 swigDelegate15;
  SwigDelegateOdDbEvalConnectable_16 swigDelegate16;
  SwigDelegateOdDbEvalConnectable_17 swigDelegate17;
  SwigDelegateOdDbEvalConnectable_18 swigDelegate18;
  SwigDelegateOdDbEvalConnectable_19 swigDelegate19;
  SwigDelegateOdDbEvalConnectable_20 swigDelegate20;
  SwigDelegateOdDbEvalConnectable_21 swigDelegate21;
  SwigDelegateOdDbEvalConnectable_22 swigDelegate22;
  SwigDelegateOdDbEvalConnectable_23 swigDelegate23;
  SwigDelegateOdDbEvalConnectable_24 swigDelegate24;
  SwigDelegateOdDbEvalConnectable_25 swigDelegate25;
  SwigDelegateOdDbEvalConnectable_26 swigDelegate26;
  SwigDelegateOdDbEvalConnectable_27 swigDelegate27;
  SwigDelegateOdDbEvalConnectable_28 swigDelegate28;
  SwigDelegateOdDbEvalConnectable_29 swigDelegate29;
  SwigDelegateOdDbEvalConnectable_30 swigDelegate30;
  SwigDelegateOdDbEvalConnectable_31 swigDelegate31;
  SwigDelegateOdDbEvalConnectable_32 swigDelegate32;
  SwigDelegateOdDbEvalConnectable_33 swigDelegate33;
  SwigDelegateOdDbEvalConnectable_34 swigDelegate34;
  SwigDelegateOdDbEvalConnectable_35 swigDelegate35;
  SwigDelegateOdDbEvalConnectable_36 swigDelegate36;
  SwigDelegateOdDbEvalConnectable_37 swigDelegate37;
  SwigDelegateOdDbEvalConnectable_38 swigDelegate38;
  SwigDelegateOdDbEvalConnectable_39 swigDelegate39;
  SwigDelegateOdDbEvalConnectable_40 swigDelegate40;
  SwigDelegateOdDbEvalConnectable_41 swigDelegate41;
  SwigDelegateOdDbEvalConnectable_42 swigDelegate42;
  SwigDelegateOdDbEvalConnectable_43 swigDelegate43;
  SwigDelegateOdDbEvalConnectable_44 swigDelegate44;
  SwigDelegateOdDbEvalConnectable_45 swigDelegate45;
  SwigDelegateOdDbEvalConnectable_46 swigDelegate46;
  SwigDelegateOdDbEvalConnectable_47 swigDelegate47;
  SwigDelegateOdDbEvalConnectable_48 swigDelegate48;
  SwigDelegateOdDbEvalConnectable_49 swigDelegate49;
  SwigDelegateOdDbEvalConnectable_50 swigDelegate50;
  SwigDelegateOdDbEvalConnectable_51 swigDelegate51;
  SwigDelegateOdDbEvalConnectable_52 swigDelegate52;
  SwigDelegateOdDbEvalConnectable_53 swigDelegate53;
  SwigDelegateOdDbEvalConnectable_54 swigDelegate54;
  SwigDelegateOdDbEvalConnectable_55 swigDelegate55;
  SwigDelegateOdDbEvalConnectable_56 swigDelegate56;
  SwigDelegateOdDbEvalConnectable_57 swigDelegate57;
  SwigDelegateOdDbEvalConnectable_58 swigDelegate58;
  SwigDelegateOdDbEvalConnectable_59 swigDelegate59;
  SwigDelegateOdDbEvalConnectable_60 swigDelegate60;
  SwigDelegateOdDbEvalConnectable_61 swigDelegate61;
  SwigDelegateOdDbEvalConnectable_62 swigDelegate62;
  SwigDelegateOdDbEvalConnectable_63 swigDelegate63;
  SwigDelegateOdDbEvalConnectable_64 swigDelegate64;
  SwigDelegateOdDbEvalConnectable_65 swigDelegate65;
  SwigDelegateOdDbEvalConnectable_66 swigDelegate66;
  SwigDelegateOdDbEvalConnectable_67 swigDelegate67;
  SwigDelegateOdDbEvalConnectable_68 swigDelegate68;
  SwigDelegateOdDbEvalConnectable_69 swigDelegate69;
  SwigDelegateOdDbEvalConnectable_70 swigDelegate70;
  SwigDelegateOdDbEvalConnectable_71 swigDelegate71;
  SwigDelegateOdDbEvalConnectable_72 swigDelegate72;
  SwigDelegateOdDbEvalConnectable_73 swigDelegate73;
  SwigDelegateOdDbEvalConnectable_74 swigDelegate74;
  SwigDelegateOdDbEvalConnectable_75 swigDelegate75;
  SwigDelegateOdDbEvalConnectable_76 swigDelegate76;
  SwigDelegateOdDbEvalConnectable_77 swigDelegate77;
  /// <summary>
  /// Fields 78 to 87 back the connection methods. Native code can reach a managed override of, say,
  /// hasConnectionNamed only when swigDelegate79 is set.
  /// </summary>
  SwigDelegateOdDbEvalConnectable_78 swigDelegate78;
  SwigDelegateOdDbEvalConnectable_79 swigDelegate79;
  SwigDelegateOdDbEvalConnectable_80 swigDelegate80;
  SwigDelegateOdDbEvalConnectable_81 swigDelegate81;
  SwigDelegateOdDbEvalConnectable_82 swigDelegate82;
  SwigDelegateOdDbEvalConnectable_83 swigDelegate83;
  SwigDelegateOdDbEvalConnectable_84 swigDelegate84;
  SwigDelegateOdDbEvalConnectable_85 swigDelegate85;
  SwigDelegateOdDbEvalConnectable_86 swigDelegate86;
  SwigDelegateOdDbEvalConnectable_87 swigDelegate87;

  /// <summary>
  /// Builds a delegate only for each virtual method that the runtime type overrides with the exact
  /// listed parameter types. Every other field stays null. All the fields are then passed to native
  /// code in one call, so native dispatch can skip methods with no managed override.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test pairs a method name with its swigMethodTypes array. For example, a subclass
    // declaring queryX(OdRxClass) passes this test and gets swigDelegate0, while an instance of
    // this class itself passes none of the tests and registers no delegates.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbEvalConnectable_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbEvalConnectable_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbEvalConnectable_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbEvalConnectable_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbEvalConnectable_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbEvalConnectable_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbEvalConnectable_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbEvalConnectable_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbEvalConnectable_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbEvalConnectable_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbEvalConnectable_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbEvalConnectable_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbEvalConnectable_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbEvalConnectable_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbEvalConnectable_14(SwigDirectorMethodsubHandOverTo);
    // Overloads share a name, so the parameter array alone tells them apart. swigMethodTypes15, 16
    // and 17 select the three-argument, two-argument and one-argument subSwapIdWith respectively.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbEvalConnectable_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbEvalConnectable_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbEvalConnectable_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbEvalConnectable_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbEvalConnectable_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbEvalConnectable_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbEvalConnectable_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbEvalConnectable_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbEvalConnectable_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbEvalConnectable_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbEvalConnectable_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbEvalConnectable_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbEvalConnectable_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbEvalConnectable_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbEvalConnectable_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbEvalConnectable_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbEvalConnectable_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbEvalConnectable_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbEvalConnectable_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbEvalConnectable_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbEvalConnectable_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbEvalConnectable_36(SwigDirectorMethodcopied);
    // The two erased overloads are separated the same way: swigMethodTypes37 has (OdDbObject,
    // bool) and swigMethodTypes38 has only OdDbObject.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbEvalConnectable_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbEvalConnectable_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbEvalConnectable_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbEvalConnectable_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbEvalConnectable_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbEvalConnectable_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbEvalConnectable_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbEvalConnectable_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbEvalConnectable_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbEvalConnectable_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbEvalConnectable_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbEvalConnectable_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbEvalConnectable_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion and decomposeForSave have by-reference parameters, so their type arrays
    // use MakeByRefType. A subclass override must declare those parameters as out or ref to be
    // matched.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbEvalConnectable_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbEvalConnectable_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbEvalConnectable_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbEvalConnectable_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbEvalConnectable_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbEvalConnectable_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbEvalConnectable_56(SwigDirectorMethodsetField);
    // The removeField overloads differ in argument and result. The one taking an OdDbObjectId
    // returns an enum passed back as int, and the one taking a string returns an OdDbObjectId
    // handle.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbEvalConnectable_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbEvalConnectable_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbEvalConnectable_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbEvalConnectable_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("addedToGraph", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbEvalConnectable_61(SwigDirectorMethodaddedToGraph);
    if (SwigDerivedClassHasMethod("removedFromGraph", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbEvalConnectable_62(SwigDirectorMethodremovedFromGraph);
    if (SwigDerivedClassHasMethod("adjacentNodeRemoved", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbEvalConnectable_63(SwigDirectorMethodadjacentNodeRemoved);
    if (SwigDerivedClassHasMethod("adjacentEdgeRemoved", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbEvalConnectable_64(SwigDirectorMethodadjacentEdgeRemoved);
    if (SwigDerivedClassHasMethod("adjacentEdgeAdded", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbEvalConnectable_65(SwigDirectorMethodadjacentEdgeAdded);
    if (SwigDerivedClassHasMethod("movedFromGraph", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbEvalConnectable_66(SwigDirectorMethodmovedFromGraph);
    if (SwigDerivedClassHasMethod("movedIntoGraph", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbEvalConnectable_67(SwigDirectorMethodmovedIntoGraph);
    if (SwigDerivedClassHasMethod("copiedIntoGraph", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbEvalConnectable_68(SwigDirectorMethodcopiedIntoGraph);
    if (SwigDerivedClassHasMethod("isActivatable", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbEvalConnectable_69(SwigDirectorMethodisActivatable);
    if (SwigDerivedClassHasMethod("activated", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbEvalConnectable_70(SwigDirectorMethodactivated);
    if (SwigDerivedClassHasMethod("graphEvalStart", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbEvalConnectable_71(SwigDirectorMethodgraphEvalStart);
    if (SwigDerivedClassHasMethod("graphEvalEnd", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbEvalConnectable_72(SwigDirectorMethodgraphEvalEnd);
    if (SwigDerivedClassHasMethod("graphEvalAbort", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbEvalConnectable_73(SwigDirectorMethodgraphEvalAbort);
    if (SwigDerivedClassHasMethod("evaluate", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbEvalConnectable_74(SwigDirectorMethodevaluate);
    if (SwigDerivedClassHasMethod("equals", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbEvalConnectable_75(SwigDirectorMethodequals);
    if (SwigDerivedClassHasMethod("remappedNodeIds", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbEvalConnectable_76(SwigDirectorMethodremappedNodeIds);
    if (SwigDerivedClassHasMethod("postInDatabase", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbEvalConnectable_77(SwigDirectorMethodpostInDatabase);
    // From this point on, the tests cover the methods declared in this class, each matching the
    // parameter list used by the corresponding public wrapper.
    if (SwigDerivedClassHasMethod("getConnectionNames", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbEvalConnectable_78(SwigDirectorMethodgetConnectionNames);
    if (SwigDerivedClassHasMethod("hasConnectionNamed", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbEvalConnectable_79(SwigDirectorMethodhasConnectionNamed);
    if (SwigDerivedClassHasMethod("getConnectionType", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbEvalConnectable_80(SwigDirectorMethodgetConnectionType);
    if (SwigDerivedClassHasMethod("getConnectionValue", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbEvalConnectable_81(SwigDirectorMethodgetConnectionValue);
    if (SwigDerivedClassHasMethod("setConnectionValue", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbEvalConnectable_82(SwigDirectorMethodsetConnectionValue);
    if (SwigDerivedClassHasMethod("connectTo", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbEvalConnectable_83(SwigDirectorMethodconnectTo);
    if (SwigDerivedClassHasMethod("disconnectFrom", swigMethodTypes84))
      swigDelegate84 = new SwigDelegateOdDbEvalConnectable_84(SwigDirectorMethoddisconnectFrom);
    if (SwigDerivedClassHasMethod("connectionAllowed", swigMethodTypes85))
      swigDelegate85 = new SwigDelegateOdDbEvalConnectable_85(SwigDirectorMethodconnectionAllowed);
    if (SwigDerivedClassHasMethod("getConnectedObjects", swigMethodTypes86))
      swigDelegate86 = new SwigDelegateOdDbEvalConnectable_86(SwigDirectorMethodgetConnectedObjects);
    if (SwigDerivedClassHasMethod("getConnectedNames", swigMethodTypes87))
      swigDelegate87 = new SwigDelegateOdDbEvalConnectable_87(SwigDirectorMethodgetConnectedNames);

    // Passes every swigDelegate field, from 0 through 87 in index order and including the nulls,
    // so the argument position is what tells native code which callback each delegate implements.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalConnectable_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83, swigDelegate84, swigDelegate85, swigDelegate86, swigDelegate87);
  }

  /// <summary>
  /// Looks up the method on the runtime type with instance binding, both public and non-public, and
  /// the exact parameter types. The method counts as overridden when its declaring type is a proper
  /// subclass of OdDbEvalConnectable. Each name and type pair must resolve to a method, because the
  /// lookup result is used without a null check.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Type.IsSubclassOf returns false for the type itself. A method found on OdDbEvalConnectable
    // or on one of its bases therefore yields false, and only a declaration in a further-derived
    // class yields true.
    bool hasDerived = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbEvalConnectable));
    return hasDerived;
  }

  /// <summary>
  /// Wraps protocolClass with GetRXObject and calls the virtual queryX, which dispatches to the
  /// override. The (IntPtr) cast uses HandleRef's explicit conversion to unwrap the result. No
  /// exception is caught here, so a throw from the override leaves this callback untranslated.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return (IntPtr)(OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))));
  }

  /// <summary>
  /// The isA result is unwrapped the same way. A null result gives a zero pointer through
  /// OdRxClass.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return (IntPtr)(OdRxClass.getCPtr(isA()));
  }

  /// <summary>
  /// Every void callback follows this pattern: it wraps the native arguments, calls the virtual
  /// method and converts any exception into a native report. The three Kernel error types are
  /// listed before the general Exception clause, and each of them goes to throw_native_OdError.
  /// Other exceptions go to throw_native_exception_string with e.ToString(), which carries the
  /// type, the message and the stack trace.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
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

  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// A value-returning callback that catches exceptions puts its work in a lambda whose catch
  /// clauses end with throw e. Every path of the lambda then either returns a handle or throws,
  /// which C# requires of a value-returning lambda. clsReturn is declared outside the lambda and
  /// captured by it.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    QUALENIX.Kernel.TD_RootIntegrated.OdDbStub clsReturn;
    var __delegate = () => {
      try {
        clsReturn = id();
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(clsReturn).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        // The exception is reported to native code first and then rethrown, so managed code up the
        // stack also sees it if throw_native_OdError itself returns.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e; }
    };
    // The lambda is invoked at once, and its handle, taken from OdDbStub.getCPtr(...).Handle, is
    // the callback's return value.
    return __delegate();
  }

  /// <summary>
  /// The native graphics-cache pointer is wrapped as OdGsCache and passed to the override. Any
  /// failure is reported back as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false, false));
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
  /// There is no try/catch around this call. A null OdGsCache result reaches native code as a zero
  /// pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return (IntPtr)(OdGsCache.getCPtr(gsNode()));
  }

  /// <summary>
  /// The viewport pointer is wrapped as OdGiViewportDraw, and the override's uint result is
  /// returned unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Builds the OdDbObjectId wrapper with true as its second argument. The subSwapIdWith, reactor
  /// and objectClosed callbacks pass false.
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
  /// The mode arrives as an int and is cast to OdDb_OpenMode without a range check. The enum result
  /// is cast back to int, so a native 1 reaches the override as (OdDb_OpenMode)1.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Takes no arguments, and the try/catch is its only added behaviour.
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
  /// The erasing flag passes straight through, and the override's enum result is returned as int
  /// without a try/catch.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// The replacement object is wrapped as OdDbObject before the override sees it.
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
  /// This is the three-argument subSwapIdWith overload, registered through swigDelegate15. Both
  /// flags are forwarded unchanged.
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
  /// This is the two-argument overload, registered through swigDelegate16. It calls the managed
  /// subSwapIdWith(OdDbObjectId, bool) and not the three-argument version.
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
  /// This is the one-argument overload, registered through swigDelegate17.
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
  /// A zero audit-info pointer becomes null instead of a wrapper around IntPtr.Zero, so the
  /// override can test the argument against null.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit(pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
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
  /// The filer pointer is wrapped as OdDbDxfFiler, and the enum result goes back as int with no
  /// exception translation.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// This is the output counterpart of dxfIn. Being void, it gets the full try/catch translation.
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
  /// The DWG filer is wrapped as OdDbDwgFiler. The result is cast to int for native code.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Reports failures through the throw_native_* helpers. The DWG filer wrapper is built as in
  /// dwgInFields.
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
  /// Like dxfIn, but it calls dxfInFields, keyed on swigMethodTypes23.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Like dxfOut, but it calls dxfOutFields.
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
  /// The _R12 variant is matched through swigMethodTypes25, which has the same single OdDbDxfFiler
  /// parameter as swigMethodTypes23. Only the method name separates them.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// This is the output counterpart of dxfInFields_R12, registered through swigDelegate26.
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
  /// The enum result goes back as int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The application name arrives as an LPWStr string. The returned OdResBuf pointer is unwrapped
  /// with getCPtr and the HandleRef cast.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return (IntPtr)(OdResBuf.getCPtr(xData(regappName)));
  }

  /// <summary>
  /// The native buffer is wrapped as OdResBuf through GetRXObject before the override sees it.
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
  /// Both arguments are wrapped: the filer as OdDbDwgFiler and the class object as OdRxClass.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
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
  /// The id is wrapped with false as OdDbObjectId's second argument, as in removePersistentReactor.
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
  /// Mirrors addPersistentReactor, with its own index 32.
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
  /// The sub-object pointer is wrapped as OdDbObject.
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
  /// Takes no arguments, so the callback only adds exception translation.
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
  /// The id map arrives as packed data rather than a plain object pointer. director_UnpackData
  /// splits it into the mapping's pointer and an update callback. The override receives the mapping
  /// by ref and may replace it. The finally block reports a replacement through the callback and
  /// frees the packed data.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    // This local shadows the swigCPtr field. Inside this method swigCPtr means the unpacked
    // mapping pointer, not this object's handle.
    IntPtr swigCPtr = IntPtr.Zero;
    IntPtr upcall;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swigCPtr, out upcall);
    // Wraps the unpacked pointer, passing true as GetRXObject's third argument, where the other
    // callbacks pass false.
    OdDbIdMapping @idMap_wrapper = Helpers.GetRXObject<OdDbIdMapping>(swigCPtr, false, true);
    try {
      // The pair is wrapped with false as its second argument, and the owner object goes through
      // GetRXObject.
      appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref @idMap_wrapper);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // Runs whether the override returned or threw. The possibly replaced wrapper's pointer is
      // read so it can be compared with the unpacked one.
      IntPtr idMap_wrapper_ptr = OdDbIdMapping.getCPtr(@idMap_wrapper).Handle;
      // The update function is called only when the override assigned a different mapping. For
      // example, an unpacked pointer A still equal to A skips the call, while a new mapping B
      // sends B back through upcall.
      if (swigCPtr != idMap_wrapper_ptr) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(upcall, idMap_wrapper_ptr);
      }
      // The packed data is always freed here, after any update call, so it is released once
      // whatever the override did.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Both the source and the new object are wrapped as OdDbObject before the call.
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
  /// This overload forwards the erasing flag and uses delegate 37.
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
  /// This overload has only the object argument and uses delegate 38.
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
  /// The notifying object is wrapped as OdDbObject. Failures go back to native code as in copyFrom.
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
  /// Has the same shape as goodbye, keyed on swigMethodTypes40.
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
  /// Has the same shape again, keyed on swigMethodTypes41.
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
  /// Two pointers are wrapped, the object and its sub-object, in that order.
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
  /// A single OdDbObject argument, keyed on swigMethodTypes43.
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
  /// A single OdDbObject argument, keyed on swigMethodTypes44.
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
  /// Index 45. The wrapped object goes to unappended.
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
  /// Index 46. The wrapped object goes to reappended.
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
  /// Takes an object id rather than an object pointer, wrapped with false as the second argument to
  /// OdDbObjectId.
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
  /// Index 48. The wrapped object goes to modifiedGraphics.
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
  /// The source is wrapped as the general OdRxObject, as in copyFrom, rather than as OdDbObject.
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
  /// pMaintVer is handed to the override as out, which matches the by-ref type in
  /// swigMethodTypes50. The enum result is returned as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// This overload has no maintenance-version argument and calls the single-parameter
  /// getObjectSaveVersion.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver is cast from int to DwgVersion, replaceId is wrapped with false, and exchangeXData is
  /// passed as out. The returned object is unwrapped to a pointer.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return (IntPtr)(OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)));
  }

  /// <summary>
  /// Like the previous overload, with a leading format cast from int to OdDb_SaveType.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return (IntPtr)(OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)));
  }

  /// <summary>
  /// Both enums are cast from int, and a zero audit-info pointer becomes null, as in the audit
  /// callback.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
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
  /// The OdGiDrawable result is unwrapped with getCPtr. A null result becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return (IntPtr)(OdGiDrawable.getCPtr(drawable()));
  }

  /// <summary>
  /// Uses the lambda form because it returns a value and still catches exceptions. The field name
  /// arrives as LPWStr, the field pointer is wrapped as OdDbField, and the returned id's raw handle
  /// goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    OdDbObjectId clsReturn;
    var __delegate = () => {
      try {
        clsReturn = setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false));
      return OdDbObjectId.getCPtr(clsReturn).Handle;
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
        throw e; }
    };
    return __delegate();
  }

  /// <summary>
  /// The id is wrapped with true as OdDbObjectId's second argument, as in setOwnerId. The enum
  /// result is returned as int without a try/catch.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// The string overload returns an OdDbObjectId, so it uses the lambda form with a rethrow in each
  /// catch, as setField does.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    OdDbObjectId clsReturn;
    var __delegate = () => {
      try {
        clsReturn = removeField(fieldName);
      return OdDbObjectId.getCPtr(clsReturn).Handle;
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
        throw e; }
    };
    return __delegate();
  }

  /// <summary>
  /// The class pointer is wrapped as OdRxClass, and the class returned by the override is
  /// unwrapped.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return (IntPtr)(OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false))));
  }

  /// <summary>
  /// The pointer is passed through unchanged as IntPtr. swigMethodTypes60 lists IntPtr, so the
  /// override must take IntPtr too.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// The graph pointer is wrapped as OdDbEvalGraph.
  /// </summary>
  private void SwigDirectorMethodaddedToGraph(IntPtr pGraph) {
    try {
      addedToGraph(Helpers.GetRXObject<OdDbEvalGraph>(pGraph, false, false));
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
  /// Has the same shape as addedToGraph, with index 62.
  /// </summary>
  private void SwigDirectorMethodremovedFromGraph(IntPtr pGraph) {
    try {
      removedFromGraph(Helpers.GetRXObject<OdDbEvalGraph>(pGraph, false, false));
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
  /// The uint node id passes through unchanged. There is no wrapping because it is a plain value.
  /// </summary>
  private void SwigDirectorMethodadjacentNodeRemoved(uint adjNodeId) {
    try {
      adjacentNodeRemoved(adjNodeId);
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
  /// The uint edge id passes through unchanged.
  /// </summary>
  private void SwigDirectorMethodadjacentEdgeRemoved(uint adjEdgeNodeId) {
    try {
      adjacentEdgeRemoved(adjEdgeNodeId);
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
  /// Both ids and the flag are forwarded in their native order.
  /// </summary>
  private void SwigDirectorMethodadjacentEdgeAdded(uint fromId, uint toId, bool isInvertible) {
    try {
      adjacentEdgeAdded(fromId, toId, isInvertible);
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
  /// The source graph is wrapped as OdDbEvalGraph.
  /// </summary>
  private void SwigDirectorMethodmovedFromGraph(IntPtr pFromGraph) {
    try {
      movedFromGraph(Helpers.GetRXObject<OdDbEvalGraph>(pFromGraph, false, false));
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
  /// The target graph is wrapped the same way, with index 67.
  /// </summary>
  private void SwigDirectorMethodmovedIntoGraph(IntPtr pIntoGraph) {
    try {
      movedIntoGraph(Helpers.GetRXObject<OdDbEvalGraph>(pIntoGraph, false, false));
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
  /// Index 68. The graph wrapping is the same as in the two callbacks above.
  /// </summary>
  private void SwigDirectorMethodcopiedIntoGraph(IntPtr pIntoGraph) {
    try {
      copiedIntoGraph(Helpers.GetRXObject<OdDbEvalGraph>(pIntoGraph, false, false));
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
  /// Returns the override's bool without wrapping or a try/catch.
  /// </summary>
  private bool SwigDirectorMethodisActivatable() {
    return isActivatable();
  }

  /// <summary>
  /// The id list is wrapped as OdDbEvalNodeIdArray with false as the second argument.
  /// </summary>
  private void SwigDirectorMethodactivated(IntPtr argumentActiveList) {
    try {
      activated(new OdDbEvalNodeIdArray(argumentActiveList, false));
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
  /// The flag is forwarded to graphEvalStart. graphEvalEnd and graphEvalAbort below use the same
  /// shape.
  /// </summary>
  private void SwigDirectorMethodgraphEvalStart(bool nodeIsActive) {
    try {
      graphEvalStart(nodeIsActive);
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
  /// Index 72. It has the same bool argument as graphEvalStart.
  /// </summary>
  private void SwigDirectorMethodgraphEvalEnd(bool nodeIsActive) {
    try {
      graphEvalEnd(nodeIsActive);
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
  /// Index 73. It has the same bool argument as graphEvalStart.
  /// </summary>
  private void SwigDirectorMethodgraphEvalAbort(bool nodeIsActive) {
    try {
      graphEvalAbort(nodeIsActive);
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
  /// The context pointer is wrapped as OdDbEvalContext, and the bool result is returned without a
  /// try/catch.
  /// </summary>
  private bool SwigDirectorMethodevaluate(IntPtr evalContext) {
    return evaluate(Helpers.GetRXObject<OdDbEvalContext>(evalContext, false, false));
  }

  /// <summary>
  /// The other expression is wrapped as OdDbEvalExpr, the base class, so the override can receive
  /// any expression type.
  /// </summary>
  private bool SwigDirectorMethodequals(IntPtr pOther) {
    return equals(Helpers.GetRXObject<OdDbEvalExpr>(pOther, false, false));
  }

  /// <summary>
  /// The id map is built with its constructor, passing false, rather than with GetRXObject.
  /// </summary>
  private void SwigDirectorMethodremappedNodeIds(IntPtr idMap) {
    try {
      remappedNodeIds(new OdDbEvalIdMap(idMap, false));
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
  /// The database pointer is wrapped as OdDbDatabase, and the enum result goes back as int.
  /// </summary>
  private int SwigDirectorMethodpostInDatabase(IntPtr arg0) {
    return (int)postInDatabase(Helpers.GetRXObject<OdDbDatabase>(arg0, false, false));
  }

  /// <summary>
  /// The array wrapper is built with true as its second argument. The connectedObjects array in
  /// getConnectedObjects uses false.
  /// </summary>
  private void SwigDirectorMethodgetConnectionNames(IntPtr connectionNames) {
    try {
      getConnectionNames(new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray(connectionNames, true));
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
  /// The name arrives as LPWStr and is forwarded, and the bool is returned as is. An exception from
  /// the override is not caught here.
  /// </summary>
  private bool SwigDirectorMethodhasConnectionNamed([MarshalAs(UnmanagedType.LPWStr)] string connectionName) {
    return hasConnectionNamed(connectionName);
  }

  /// <summary>
  /// The DwgDataType result is cast to int for native code, the reverse of the cast in the public
  /// getConnectionType.
  /// </summary>
  private int SwigDirectorMethodgetConnectionType([MarshalAs(UnmanagedType.LPWStr)] string connectionName) {
    return (int)getConnectionType(connectionName);
  }

  /// <summary>
  /// Uses the lambda form. The raw handle of the returned OdDbEvalVariant goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetConnectionValue([MarshalAs(UnmanagedType.LPWStr)] string connectionName) {
    OdDbEvalVariant clsReturn;
    var __delegate = () => {
      try {
        clsReturn = getConnectionValue(connectionName);
      return OdDbEvalVariant.getCPtr(clsReturn).Handle;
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
        throw e; }
    };
    return __delegate();
  }

  /// <summary>
  /// The value buffer is wrapped as OdResBuf with GetRXObject.
  /// </summary>
  private bool SwigDirectorMethodsetConnectionValue([MarshalAs(UnmanagedType.LPWStr)] string connectionName, IntPtr pValue) {
    return setConnectionValue(connectionName, Helpers.GetRXObject<OdResBuf>(pValue, false, false));
  }

  /// <summary>
  /// All three arguments are forwarded unchanged to the virtual connectTo.
  /// </summary>
  private bool SwigDirectorMethodconnectTo([MarshalAs(UnmanagedType.LPWStr)] string thisConnectionName, uint sourceConnectableId, [MarshalAs(UnmanagedType.LPWStr)] string sourceConnectionName) {
    return connectTo(thisConnectionName, sourceConnectableId, sourceConnectionName);
  }

  /// <summary>
  /// Forwards to disconnectFrom with the same triple as connectTo.
  /// </summary>
  private bool SwigDirectorMethoddisconnectFrom([MarshalAs(UnmanagedType.LPWStr)] string thisConnectionName, uint sourceConnectableId, [MarshalAs(UnmanagedType.LPWStr)] string sourceConnectionName) {
    return disconnectFrom(thisConnectionName, sourceConnectableId, sourceConnectionName);
  }

  /// <summary>
  /// Forwards to connectionAllowed. The bool result needs no conversion.
  /// </summary>
  private bool SwigDirectorMethodconnectionAllowed([MarshalAs(UnmanagedType.LPWStr)] string thisConnectionName, uint sourceConnectableId, [MarshalAs(UnmanagedType.LPWStr)] string sourceConnectionName) {
    return connectionAllowed(thisConnectionName, sourceConnectableId, sourceConnectionName);
  }

  /// <summary>
  /// The output array is wrapped with false as the second argument before the override sees it.
  /// </summary>
  private bool SwigDirectorMethodgetConnectedObjects([MarshalAs(UnmanagedType.LPWStr)] string thisConnectionName, IntPtr connectedObjects) {
    return getConnectedObjects(thisConnectionName, new OdDbEvalNodeIdArray(connectedObjects, false));
  }

  /// <summary>
  /// The names array is wrapped with true as the second argument, as in getConnectionNames.
  /// </summary>
  private bool SwigDirectorMethodgetConnectedNames([MarshalAs(UnmanagedType.LPWStr)] string thisConnectionName, uint sourceConnectableId, IntPtr sourceConnectionNames) {
    return getConnectedNames(thisConnectionName, sourceConnectableId, new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray(sourceConnectionNames, true));
  }

  /// <summary>
  /// These static arrays hold the exact parameter lists that SwigDerivedClassHasMethod passes to
  /// GetMethod. An empty array matches only the parameterless overload. Each array's index matches
  /// its delegate type and field, so a change to an override's signature here changes whether its
  /// callback is registered.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[]{  };
  private static Type[] swigMethodTypes28 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[]{ typeof(OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[]{ typeof(OdDbDwgFiler), typeof(OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[]{  };
  /// <summary>
  /// The by-ref third parameter uses MakeByRefType, so the override must declare ref OdDbIdMapping
  /// to be found.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[]{ typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[]{ typeof(OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[]{ typeof(OdRxObject) };
  /// <summary>
  /// The second parameter is a by-ref type and matches the out MaintReleaseVer the callback passes.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[]{ typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[]{ typeof(OdDbFiler) };
  /// <summary>
  /// The trailing by-ref bool matches the out exchangeXData in the decomposeForSave callbacks.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[]{ typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[]{ typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[]{  };
  private static Type[] swigMethodTypes56 = new Type[]{ typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[]{ typeof(OdRxClass) };
  /// <summary>
  /// The parameter type is IntPtr itself, matching subGetClassID's raw pointer argument.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[]{ typeof(IntPtr) };
  private static Type[] swigMethodTypes61 = new Type[]{ typeof(OdDbEvalGraph) };
  private static Type[] swigMethodTypes62 = new Type[]{ typeof(OdDbEvalGraph) };
  private static Type[] swigMethodTypes63 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes64 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes65 = new Type[]{ typeof(uint), typeof(uint), typeof(bool) };
  private static Type[] swigMethodTypes66 = new Type[]{ typeof(OdDbEvalGraph) };
  private static Type[] swigMethodTypes67 = new Type[]{ typeof(OdDbEvalGraph) };
  private static Type[] swigMethodTypes68 = new Type[]{ typeof(OdDbEvalGraph) };
  private static Type[] swigMethodTypes69 = new Type[]{  };
  private static Type[] swigMethodTypes70 = new Type[]{ typeof(OdDbEvalNodeIdArray) };
  private static Type[] swigMethodTypes71 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes72 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes73 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes74 = new Type[]{ typeof(OdDbEvalContext) };
  private static Type[] swigMethodTypes75 = new Type[]{ typeof(OdDbEvalExpr) };
  private static Type[] swigMethodTypes76 = new Type[]{ typeof(OdDbEvalIdMap) };
  private static Type[] swigMethodTypes77 = new Type[]{ typeof(OdDbDatabase) };
  /// <summary>
  /// The fully qualified Kernel OdStringArray is the one the callbacks construct, so the override's
  /// parameter must be that same type.
  /// </summary>
  private static Type[] swigMethodTypes78 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStringArray) };
  private static Type[] swigMethodTypes79 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes80 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes81 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes82 = new Type[]{ typeof(string), typeof(OdResBuf) };
  /// <summary>
  /// swigMethodTypes83, 84 and 85 are identical lists, so only the method name separates connectTo,
  /// disconnectFrom and connectionAllowed during lookup.
  /// </summary>
  private static Type[] swigMethodTypes83 = new Type[]{ typeof(string), typeof(uint), typeof(string) };
  private static Type[] swigMethodTypes84 = new Type[]{ typeof(string), typeof(uint), typeof(string) };
  private static Type[] swigMethodTypes85 = new Type[]{ typeof(string), typeof(uint), typeof(string) };
  private static Type[] swigMethodTypes86 = new Type[]{ typeof(string), typeof(OdDbEvalNodeIdArray) };
  private static Type[] swigMethodTypes87 = new Type[]{ typeof(string), typeof(uint), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdStringArray) };
}

}
