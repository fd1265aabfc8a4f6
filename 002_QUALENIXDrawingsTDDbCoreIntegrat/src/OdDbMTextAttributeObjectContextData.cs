/*
 * Wraps a native OdDbMTextAttributeObjectContextData object so managed code can call it, and so
 * managed subclasses can override its virtual methods and have native code call those overrides.
 * Managed calls go through the public methods. Each one picks between two native entry points,
 * depending on whether the runtime type overrides that method, and then turns any pending native
 * exception into a managed throw. Native calls come back in through delegates that
 * SwigDirectorConnect registers only for overridden methods. Each SwigDirectorMethod handler wraps
 * the raw pointers, runs the managed override and passes any exception to the native throw
 * helpers. These paths share the swigCPtr handle, the inherited ownership flag and the static
 * swigMethodTypes signature arrays.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyVersion("26.10.0.0")]

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

/// <summary>
/// Keeps the native pointer at its own type level, next to the upcast pointer held by the base
/// wrapper. The public methods below forward managed calls to native code through swigCPtr. The
/// private SwigDirectorMethod handlers carry calls the other way, from native code into managed
/// overrides, after SwigDirectorConnect has registered them as delegates.
/// </summary>
public class OdDbMTextAttributeObjectContextData : OdDbTextObjectContextData {
	/// <summary>
	/// The native object's pointer exactly as it was passed to the constructor. It is wrapped in a
	/// HandleRef so this wrapper stays reachable until each P/Invoke call that uses it has
	/// returned. Dispose sets it to a zero handle, and a later Dispose reads that zero as "already
	/// released".
	/// </summary>
	private HandleRef swigCPtr;

	/// <summary>
	/// The base constructor receives the pointer after the native upcast helper has converted it,
	/// while this class stores cPtr unchanged. That way each level calls native code with a pointer
	/// of its own type. cMemoryOwn is passed to the base, and Dispose later reads it to decide
	/// whether the native delete runs.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public OdDbMTextAttributeObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// Lets other wrappers pass this object to native entry points. A null wrapper maps to a zero
	/// handle, so callers can hand null straight to native code as a null pointer instead of
	/// getting a NullReferenceException. Example: getCPtr(null).Handle is IntPtr.Zero, and
	/// getCPtr(x).Handle is the cPtr that x was built with.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static HandleRef getCPtr(OdDbMTextAttributeObjectContextData obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	/// <summary>
	/// Releases the native object at most once. The lock on this wrapper means two threads
	/// disposing at the same moment cannot both reach the native delete.
	/// </summary>
	protected override void Dispose(bool disposing) {
			lock (this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					// Only a wrapper that owns the object deletes it; a wrapper built with
					// cMemoryOwn false just forgets its pointer. The flag is cleared before the
					// delete call, so a repeated or re-entrant Dispose never deletes the same
					// native object twice.
					if (swigCMemOwn) {
						swigCMemOwn = false;
						TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbMTextAttributeObjectContextData(swigCPtr);
					}
					// The handle is zeroed for owning and non-owning wrappers alike. On a second
					// Dispose the Handle check above fails, and the call goes straight to
					// base.Dispose.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				// Runs whether or not this level had anything to free, so the base levels always
				// get the chance to release their own handles.
				base.Dispose(disposing);
			}
		}

	/// <summary>
	/// Asks the native side to cast any OdRxObject to this type, then wraps the pointer it returns.
	/// getCPtr on the argument turns a null pObj into a null pointer for the native cast.
	/// </summary>
	public static OdDbMTextAttributeObjectContextData cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
	// GetRXObject gets true, true here, as in createObject and getMTextObjectContextData. desc,
	// isA and queryX pass false, true.
	QUALENIX.Kernel.TD_RootIntegrated.OdRxObject __ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbMTextAttributeObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
	// Every native call in this class is followed by this check. The native side can record an
	// exception during the call, and without this check the error would be dropped and the method
	// would return whatever value it got back.
	if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	// The cast to this type throws InvalidCastException if GetRXObject returns a wrapper of some
	// other managed type; a null reference passes through the cast unchanged.
	return (OdDbMTextAttributeObjectContextData)( __ret );
  }

	/// <summary>
	/// Returns the class descriptor for this type itself and needs no instance. isA, by contrast,
	/// asks one particular object, whose override may report something else.
	/// </summary>
	public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
	QUALENIX.Kernel.TD_RootIntegrated.OdRxClass __ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_desc(), false, true);
	if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)( __ret );
  }

	/// <summary>
	/// The native entry point is chosen by asking whether the runtime type declares its own
	/// parameterless isA (swigMethodTypes1). If it does, the SwigExplicit entry point is used. With
	/// director delegates connected, this keeps a subclass override that calls base.isA() from
	/// being sent back into itself through the delegate registered in SwigDirectorConnect.
	/// </summary>
	public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
	QUALENIX.Kernel.TD_RootIntegrated.OdRxClass __ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_isASwigExplicitOdDbMTextAttributeObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_isA(swigCPtr), false, true);
	if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)( __ret );
  }

	/// <summary>
	/// Makes the same two-way choice as isA, keyed on swigMethodTypes0. That array holds the single
	/// OdRxClass parameter, so only an override with exactly that signature counts. A null
	/// protocolClass reaches native code as a null pointer through getCPtr.
	/// </summary>
	public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
	QUALENIX.Kernel.TD_RootIntegrated.OdRxObject __ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_queryXSwigExplicitOdDbMTextAttributeObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
	if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return (QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)( __ret );
  }

	/// <summary>
	/// Has no return value, so the choice between the two entry points is an if/else rather than a
	/// conditional expression. The pending-exception check runs after whichever branch was taken.
	/// </summary>
	public override void setContext(OdDbObjectContext arg0) {
	if (SwigDerivedClassHasMethod("setContext", swigMethodTypes65))
	  TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_setContextSwigExplicitOdDbMTextAttributeObjectContextData(swigCPtr, OdDbObjectContext.getCPtr(arg0));
	else
	  TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_setContext(swigCPtr, OdDbObjectContext.getCPtr(arg0));
	if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// The override check is keyed on swigMethodTypes76, the empty array, so only a parameterless
	/// getMTextObjectContextData in a subclass switches to the SwigExplicit route. The result is
	/// wrapped with the same flags as cast.
	/// </summary>
	public virtual OdDbMTextObjectContextData getMTextObjectContextData() {
	OdDbMTextObjectContextData __ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbMTextObjectContextData>(SwigDerivedClassHasMethod("getMTextObjectContextData", swigMethodTypes76) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_getMTextObjectContextDataSwigExplicitOdDbMTextAttributeObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_getMTextObjectContextData(swigCPtr), true, true);
	if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return (OdDbMTextObjectContextData)( __ret );
  }

	/// <summary>
	/// Counterpart of getMTextObjectContextData, keyed on swigMethodTypes77, which holds
	/// OdDbMTextObjectContextData. A null argument is passed to native code as a null pointer.
	/// </summary>
	public virtual void setMTextObjectContextData(OdDbMTextObjectContextData arg0) {
	if (SwigDerivedClassHasMethod("setMTextObjectContextData", swigMethodTypes77))
	  TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_setMTextObjectContextDataSwigExplicitOdDbMTextAttributeObjectContextData(swigCPtr, OdDbMTextObjectContextData.getCPtr(arg0));
	else
	  TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_setMTextObjectContextData(swigCPtr, OdDbMTextObjectContextData.getCPtr(arg0));
	if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Keyed on swigMethodTypes2. The argument can be any OdRxObject and is passed to native code
	/// as its base-level handle through OdRxObject.getCPtr.
	/// </summary>
	public override void copyFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject arg0) {
	if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
	  TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_copyFromSwigExplicitOdDbMTextAttributeObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0));
	else
	  TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_copyFrom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0));
	if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// The native result arrives as an int and is cast to OdResult only after the pending-exception
	/// check, so a failed call throws instead of returning a code. The enum cast does not check
	/// range: an int that matches no named OdResult member still comes back as that number.
	/// </summary>
	public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
	int __ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_dxfInFieldsSwigExplicitOdDbMTextAttributeObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
	if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)__ret;
	}

	/// <summary>
	/// Same dispatch as dxfInFields but with no result. Whether the SwigExplicit route is taken
	/// depends only on an override with the OdDbDxfFiler signature in swigMethodTypes24.
	/// </summary>
	public override void dxfOutFields(OdDbDxfFiler pFiler) {
	if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
	  TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_dxfOutFieldsSwigExplicitOdDbMTextAttributeObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
	else
	  TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
	if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Static and protected: it works on a raw pointer rather than on an instance, so a class name
	/// can be read before any wrapper exists for that pointer.
	/// </summary>
	protected static string getRealClassName(IntPtr ptr) {
	string __ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_getRealClassName(ptr);
	if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return (string)( __ret );
  }

	/// <summary>
	/// Native factory for a new object of this type, wrapped with the same flags as cast. Unlike
	/// the public constructor, the caller supplies no pointer or ownership flag.
	/// </summary>
	public static OdDbMTextAttributeObjectContextData createObject() {
	OdDbMTextAttributeObjectContextData __ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbMTextAttributeObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_createObject(), true, true);
	if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return (OdDbMTextAttributeObjectContextData)( __ret );
  }

	/// <summary>
	/// Delegate type N has the signature of SwigDirectorMethod handler N, with managed wrappers
	/// replaced by IntPtr and enums by int, and field N holds the instance that is passed to native
	/// code. These fields keep the delegates reachable. A delegate collected by the garbage
	/// collector while native code still holds its function pointer would leave that pointer
	/// dangling.
	/// </summary>
	public delegate IntPtr SwigDelegateOdDbMTextAttributeObjectContextData_0(IntPtr protocolClass);
	private SwigDelegateOdDbMTextAttributeObjectContextData_0 swigDelegate0;
	public delegate IntPtr SwigDelegateOdDbMTextAttributeObjectContextData_1();
	private SwigDelegateOdDbMTextAttributeObjectContextData_1 swigDelegate1;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_2(IntPtr arg0);
	private SwigDelegateOdDbMTextAttributeObjectContextData_2 swigDelegate2;
	public delegate int SwigDelegateOdDbMTextAttributeObjectContextData_3();
	private SwigDelegateOdDbMTextAttributeObjectContextData_3 swigDelegate3;
	public delegate bool SwigDelegateOdDbMTextAttributeObjectContextData_4();
	private SwigDelegateOdDbMTextAttributeObjectContextData_4 swigDelegate4;
	public delegate IntPtr SwigDelegateOdDbMTextAttributeObjectContextData_5();
	private SwigDelegateOdDbMTextAttributeObjectContextData_5 swigDelegate5;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_6(IntPtr pNode);
	private SwigDelegateOdDbMTextAttributeObjectContextData_6 swigDelegate6;
	public delegate IntPtr SwigDelegateOdDbMTextAttributeObjectContextData_7();
	private SwigDelegateOdDbMTextAttributeObjectContextData_7 swigDelegate7;
	public delegate uint SwigDelegateOdDbMTextAttributeObjectContextData_8(IntPtr vd);
	private SwigDelegateOdDbMTextAttributeObjectContextData_8 swigDelegate8;
	public delegate uint SwigDelegateOdDbMTextAttributeObjectContextData_9();
	private SwigDelegateOdDbMTextAttributeObjectContextData_9 swigDelegate9;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_10(IntPtr ownerId);
	private SwigDelegateOdDbMTextAttributeObjectContextData_10 swigDelegate10;
	/// <summary>
	/// Enum parameters, such as the open mode here, cross the boundary as int, and the handler
	/// casts them back to the managed enum.
	/// </summary>
	public delegate int SwigDelegateOdDbMTextAttributeObjectContextData_11(int mode);
	private SwigDelegateOdDbMTextAttributeObjectContextData_11 swigDelegate11;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_12();
	private SwigDelegateOdDbMTextAttributeObjectContextData_12 swigDelegate12;
	public delegate int SwigDelegateOdDbMTextAttributeObjectContextData_13(bool erasing);
	private SwigDelegateOdDbMTextAttributeObjectContextData_13 swigDelegate13;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_14(IntPtr pNewObject);
	private SwigDelegateOdDbMTextAttributeObjectContextData_14 swigDelegate14;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
	private SwigDelegateOdDbMTextAttributeObjectContextData_15 swigDelegate15;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_16(IntPtr otherId, bool swapXdata);
	private SwigDelegateOdDbMTextAttributeObjectContextData_16 swigDelegate16;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_17(IntPtr otherId);
	private SwigDelegateOdDbMTextAttributeObjectContextData_17 swigDelegate17;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_18(IntPtr pAuditInfo);
	private SwigDelegateOdDbMTextAttributeObjectContextData_18 swigDelegate18;
	public delegate int SwigDelegateOdDbMTextAttributeObjectContextData_19(IntPtr pFiler);
	private SwigDelegateOdDbMTextAttributeObjectContextData_19 swigDelegate19;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_20(IntPtr pFiler);
	private SwigDelegateOdDbMTextAttributeObjectContextData_20 swigDelegate20;
	public delegate int SwigDelegateOdDbMTextAttributeObjectContextData_21(IntPtr pFiler);
	private SwigDelegateOdDbMTextAttributeObjectContextData_21 swigDelegate21;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_22(IntPtr pFiler);
	private SwigDelegateOdDbMTextAttributeObjectContextData_22 swigDelegate22;
	public delegate int SwigDelegateOdDbMTextAttributeObjectContextData_23(IntPtr pFiler);
	private SwigDelegateOdDbMTextAttributeObjectContextData_23 swigDelegate23;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_24(IntPtr pFiler);
	private SwigDelegateOdDbMTextAttributeObjectContextData_24 swigDelegate24;
	public delegate int SwigDelegateOdDbMTextAttributeObjectContextData_25(IntPtr pFiler);
	private SwigDelegateOdDbMTextAttributeObjectContextData_25 swigDelegate25;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_26(IntPtr pFiler);
	private SwigDelegateOdDbMTextAttributeObjectContextData_26 swigDelegate26;
	public delegate int SwigDelegateOdDbMTextAttributeObjectContextData_27();
	private SwigDelegateOdDbMTextAttributeObjectContextData_27 swigDelegate27;
	/// <summary>
	/// The application name crosses as a null-terminated UTF-16 string, as UnmanagedType.LPWStr
	/// specifies, and is marshalled into a managed string before the handler runs.
	/// </summary>
	public delegate IntPtr SwigDelegateOdDbMTextAttributeObjectContextData_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
	private SwigDelegateOdDbMTextAttributeObjectContextData_28 swigDelegate28;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_29(IntPtr pRb);
	private SwigDelegateOdDbMTextAttributeObjectContextData_29 swigDelegate29;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_30(IntPtr pUndoFiler, IntPtr pClassObj);
	private SwigDelegateOdDbMTextAttributeObjectContextData_30 swigDelegate30;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_31(IntPtr objId);
	private SwigDelegateOdDbMTextAttributeObjectContextData_31 swigDelegate31;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_32(IntPtr objId);
	private SwigDelegateOdDbMTextAttributeObjectContextData_32 swigDelegate32;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_33(IntPtr pSubObj);
	private SwigDelegateOdDbMTextAttributeObjectContextData_33 swigDelegate33;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_34();
	private SwigDelegateOdDbMTextAttributeObjectContextData_34 swigDelegate34;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
	private SwigDelegateOdDbMTextAttributeObjectContextData_35 swigDelegate35;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_36(IntPtr pObject, IntPtr pNewObject);
	private SwigDelegateOdDbMTextAttributeObjectContextData_36 swigDelegate36;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_37(IntPtr pObject, bool erasing);
	private SwigDelegateOdDbMTextAttributeObjectContextData_37 swigDelegate37;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_38(IntPtr pObject);
	private SwigDelegateOdDbMTextAttributeObjectContextData_38 swigDelegate38;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_39(IntPtr pObject);
	private SwigDelegateOdDbMTextAttributeObjectContextData_39 swigDelegate39;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_40(IntPtr pObject);
	private SwigDelegateOdDbMTextAttributeObjectContextData_40 swigDelegate40;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_41(IntPtr pObject);
	private SwigDelegateOdDbMTextAttributeObjectContextData_41 swigDelegate41;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_42(IntPtr pObject, IntPtr pSubObj);
	private SwigDelegateOdDbMTextAttributeObjectContextData_42 swigDelegate42;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_43(IntPtr pObject);
	private SwigDelegateOdDbMTextAttributeObjectContextData_43 swigDelegate43;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_44(IntPtr pObject);
	private SwigDelegateOdDbMTextAttributeObjectContextData_44 swigDelegate44;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_45(IntPtr pObject);
	private SwigDelegateOdDbMTextAttributeObjectContextData_45 swigDelegate45;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_46(IntPtr pObject);
	private SwigDelegateOdDbMTextAttributeObjectContextData_46 swigDelegate46;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_47(IntPtr objectId);
	private SwigDelegateOdDbMTextAttributeObjectContextData_47 swigDelegate47;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_48(IntPtr pObject);
	private SwigDelegateOdDbMTextAttributeObjectContextData_48 swigDelegate48;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_49(IntPtr pSource);
	private SwigDelegateOdDbMTextAttributeObjectContextData_49 swigDelegate49;
	public delegate int SwigDelegateOdDbMTextAttributeObjectContextData_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
	private SwigDelegateOdDbMTextAttributeObjectContextData_50 swigDelegate50;
	public delegate int SwigDelegateOdDbMTextAttributeObjectContextData_51(IntPtr pFiler);
	private SwigDelegateOdDbMTextAttributeObjectContextData_51 swigDelegate51;
	/// <summary>
	/// Version and save-type enums cross as int here and in the next two delegates. The handlers
	/// cast them to DwgVersion and OdDb_SaveType.
	/// </summary>
	public delegate IntPtr SwigDelegateOdDbMTextAttributeObjectContextData_52(int ver, IntPtr replaceId, bool exchangeXData);
	private SwigDelegateOdDbMTextAttributeObjectContextData_52 swigDelegate52;
	public delegate IntPtr SwigDelegateOdDbMTextAttributeObjectContextData_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
	private SwigDelegateOdDbMTextAttributeObjectContextData_53 swigDelegate53;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_54(int format, int version, IntPtr pAuditInfo);
	private SwigDelegateOdDbMTextAttributeObjectContextData_54 swigDelegate54;
	public delegate IntPtr SwigDelegateOdDbMTextAttributeObjectContextData_55();
	private SwigDelegateOdDbMTextAttributeObjectContextData_55 swigDelegate55;
	/// <summary>
	/// Same UTF-16 string marshalling as delegate 28, here with an extra raw field pointer.
	/// </summary>
	public delegate IntPtr SwigDelegateOdDbMTextAttributeObjectContextData_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
	private SwigDelegateOdDbMTextAttributeObjectContextData_56 swigDelegate56;
	public delegate int SwigDelegateOdDbMTextAttributeObjectContextData_57(IntPtr fieldId);
	private SwigDelegateOdDbMTextAttributeObjectContextData_57 swigDelegate57;
	public delegate IntPtr SwigDelegateOdDbMTextAttributeObjectContextData_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
	private SwigDelegateOdDbMTextAttributeObjectContextData_58 swigDelegate58;
	public delegate IntPtr SwigDelegateOdDbMTextAttributeObjectContextData_59(IntPtr pClass);
	private SwigDelegateOdDbMTextAttributeObjectContextData_59 swigDelegate59;
	public delegate int SwigDelegateOdDbMTextAttributeObjectContextData_60(IntPtr pClsid);
	private SwigDelegateOdDbMTextAttributeObjectContextData_60 swigDelegate60;
	public delegate int SwigDelegateOdDbMTextAttributeObjectContextData_61(IntPtr arg0);
	private SwigDelegateOdDbMTextAttributeObjectContextData_61 swigDelegate61;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_62(IntPtr arg0);
	private SwigDelegateOdDbMTextAttributeObjectContextData_62 swigDelegate62;
	public delegate IntPtr SwigDelegateOdDbMTextAttributeObjectContextData_63();
	private SwigDelegateOdDbMTextAttributeObjectContextData_63 swigDelegate63;
	public delegate bool SwigDelegateOdDbMTextAttributeObjectContextData_64(IntPtr arg0);
	private SwigDelegateOdDbMTextAttributeObjectContextData_64 swigDelegate64;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_65(IntPtr arg0);
	private SwigDelegateOdDbMTextAttributeObjectContextData_65 swigDelegate65;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_66();
	private SwigDelegateOdDbMTextAttributeObjectContextData_66 swigDelegate66;
	/// <summary>
	/// Doubles, here and in delegates 71 and 75, cross unchanged with no wrapping.
	/// </summary>
	public delegate int SwigDelegateOdDbMTextAttributeObjectContextData_67(double arg0);
	private SwigDelegateOdDbMTextAttributeObjectContextData_67 swigDelegate67;
	public delegate IntPtr SwigDelegateOdDbMTextAttributeObjectContextData_68();
	private SwigDelegateOdDbMTextAttributeObjectContextData_68 swigDelegate68;
	public delegate int SwigDelegateOdDbMTextAttributeObjectContextData_69();
	private SwigDelegateOdDbMTextAttributeObjectContextData_69 swigDelegate69;
	public delegate IntPtr SwigDelegateOdDbMTextAttributeObjectContextData_70();
	private SwigDelegateOdDbMTextAttributeObjectContextData_70 swigDelegate70;
	public delegate double SwigDelegateOdDbMTextAttributeObjectContextData_71();
	private SwigDelegateOdDbMTextAttributeObjectContextData_71 swigDelegate71;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_72(IntPtr arg0);
	private SwigDelegateOdDbMTextAttributeObjectContextData_72 swigDelegate72;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_73(int arg0);
	private SwigDelegateOdDbMTextAttributeObjectContextData_73 swigDelegate73;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_74(IntPtr arg0);
	private SwigDelegateOdDbMTextAttributeObjectContextData_74 swigDelegate74;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_75(double arg0);
	private SwigDelegateOdDbMTextAttributeObjectContextData_75 swigDelegate75;
	public delegate IntPtr SwigDelegateOdDbMTextAttributeObjectContextData_76();
	private SwigDelegateOdDbMTextAttributeObjectContextData_76 swigDelegate76;
	public delegate void SwigDelegateOdDbMTextAttributeObjectContextData_77(IntPtr arg0);
	/// <summary>
	/// Last of the 78 delegate types, numbered 0 to 77. SwigDirectorConnect passes all of them to
	/// native code in this order.
	/// </summary>
	private SwigDelegateOdDbMTextAttributeObjectContextData_77 swigDelegate77;

	private object locker = new object();

	/// <summary>
	/// Builds the table of callbacks that native code uses. For each of the 78 overridable methods
	/// it creates a delegate only if the runtime type overrides that method, and otherwise leaves
	/// the field null. Example: a subclass that overrides only setRotation(double) gets
	/// swigDelegate75 set and every other field null, so native code calls back into managed code
	/// for setRotation alone.
	/// </summary>
	private void SwigDirectorConnect() {
		// Each check passes the swigMethodTypes array with the same number as the delegate, so the
		// name together with the exact parameter list identifies a single overload.
		if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
		  swigDelegate0 = new SwigDelegateOdDbMTextAttributeObjectContextData_0(SwigDirectorMethodqueryX);
		if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
		  swigDelegate1 = new SwigDelegateOdDbMTextAttributeObjectContextData_1(SwigDirectorMethodisA);
		if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
		  swigDelegate2 = new SwigDelegateOdDbMTextAttributeObjectContextData_2(SwigDirectorMethodcopyFrom);
		if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
		  swigDelegate3 = new SwigDelegateOdDbMTextAttributeObjectContextData_3(SwigDirectorMethoddrawableType);
		if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
		  swigDelegate4 = new SwigDelegateOdDbMTextAttributeObjectContextData_4(SwigDirectorMethodisPersistent);
		if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
		  swigDelegate5 = new SwigDelegateOdDbMTextAttributeObjectContextData_5(SwigDirectorMethodid);
		if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
		  swigDelegate6 = new SwigDelegateOdDbMTextAttributeObjectContextData_6(SwigDirectorMethodsetGsNode);
		if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
		  swigDelegate7 = new SwigDelegateOdDbMTextAttributeObjectContextData_7(SwigDirectorMethodgsNode);
		if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
		  swigDelegate8 = new SwigDelegateOdDbMTextAttributeObjectContextData_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
		if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
		  swigDelegate9 = new SwigDelegateOdDbMTextAttributeObjectContextData_9(SwigDirectorMethodsubRegenSupportFlags);
		if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
		  swigDelegate10 = new SwigDelegateOdDbMTextAttributeObjectContextData_10(SwigDirectorMethodsetOwnerId);
		if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
		  swigDelegate11 = new SwigDelegateOdDbMTextAttributeObjectContextData_11(SwigDirectorMethodsubOpen);
		if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
		  swigDelegate12 = new SwigDelegateOdDbMTextAttributeObjectContextData_12(SwigDirectorMethodsubClose);
		if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
		  swigDelegate13 = new SwigDelegateOdDbMTextAttributeObjectContextData_13(SwigDirectorMethodsubErase);
		if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
		  swigDelegate14 = new SwigDelegateOdDbMTextAttributeObjectContextData_14(SwigDirectorMethodsubHandOverTo);
		// subSwapIdWith is checked three times with different parameter arrays (15, 16 and 17), so
		// each overload is detected and routed on its own. erased, getObjectSaveVersion,
		// decomposeForSave and removeField are handled the same way.
		if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
		  swigDelegate15 = new SwigDelegateOdDbMTextAttributeObjectContextData_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
		if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
		  swigDelegate16 = new SwigDelegateOdDbMTextAttributeObjectContextData_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
		if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
		  swigDelegate17 = new SwigDelegateOdDbMTextAttributeObjectContextData_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
		if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
		  swigDelegate18 = new SwigDelegateOdDbMTextAttributeObjectContextData_18(SwigDirectorMethodaudit);
		if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
		  swigDelegate19 = new SwigDelegateOdDbMTextAttributeObjectContextData_19(SwigDirectorMethoddxfIn);
		if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
		  swigDelegate20 = new SwigDelegateOdDbMTextAttributeObjectContextData_20(SwigDirectorMethoddxfOut);
		if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
		  swigDelegate21 = new SwigDelegateOdDbMTextAttributeObjectContextData_21(SwigDirectorMethoddwgInFields);
		if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
		  swigDelegate22 = new SwigDelegateOdDbMTextAttributeObjectContextData_22(SwigDirectorMethoddwgOutFields);
		if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
		  swigDelegate23 = new SwigDelegateOdDbMTextAttributeObjectContextData_23(SwigDirectorMethoddxfInFields);
		if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
		  swigDelegate24 = new SwigDelegateOdDbMTextAttributeObjectContextData_24(SwigDirectorMethoddxfOutFields);
		if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
		  swigDelegate25 = new SwigDelegateOdDbMTextAttributeObjectContextData_25(SwigDirectorMethoddxfInFields_R12);
		if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
		  swigDelegate26 = new SwigDelegateOdDbMTextAttributeObjectContextData_26(SwigDirectorMethoddxfOutFields_R12);
		if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
		  swigDelegate27 = new SwigDelegateOdDbMTextAttributeObjectContextData_27(SwigDirectorMethodmergeStyle);
		if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
		  swigDelegate28 = new SwigDelegateOdDbMTextAttributeObjectContextData_28(SwigDirectorMethodxData);
		if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
		  swigDelegate29 = new SwigDelegateOdDbMTextAttributeObjectContextData_29(SwigDirectorMethodsetXData);
		if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
		  swigDelegate30 = new SwigDelegateOdDbMTextAttributeObjectContextData_30(SwigDirectorMethodapplyPartialUndo);
		if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
		  swigDelegate31 = new SwigDelegateOdDbMTextAttributeObjectContextData_31(SwigDirectorMethodaddPersistentReactor);
		if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
		  swigDelegate32 = new SwigDelegateOdDbMTextAttributeObjectContextData_32(SwigDirectorMethodremovePersistentReactor);
		if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
		  swigDelegate33 = new SwigDelegateOdDbMTextAttributeObjectContextData_33(SwigDirectorMethodrecvPropagateModify);
		if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
		  swigDelegate34 = new SwigDelegateOdDbMTextAttributeObjectContextData_34(SwigDirectorMethodxmitPropagateModify);
		// appendToOwner's array includes a by-ref OdDbIdMapping, so only an override declaring
		// that parameter as ref is detected.
		if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
		  swigDelegate35 = new SwigDelegateOdDbMTextAttributeObjectContextData_35(SwigDirectorMethodappendToOwner);
		if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
		  swigDelegate36 = new SwigDelegateOdDbMTextAttributeObjectContextData_36(SwigDirectorMethodcopied);
		if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
		  swigDelegate37 = new SwigDelegateOdDbMTextAttributeObjectContextData_37(SwigDirectorMethoderased__SWIG_0);
		if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
		  swigDelegate38 = new SwigDelegateOdDbMTextAttributeObjectContextData_38(SwigDirectorMethoderased__SWIG_1);
		if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
		  swigDelegate39 = new SwigDelegateOdDbMTextAttributeObjectContextData_39(SwigDirectorMethodgoodbye);
		if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
		  swigDelegate40 = new SwigDelegateOdDbMTextAttributeObjectContextData_40(SwigDirectorMethodopenedForModify);
		if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
		  swigDelegate41 = new SwigDelegateOdDbMTextAttributeObjectContextData_41(SwigDirectorMethodmodified);
		if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
		  swigDelegate42 = new SwigDelegateOdDbMTextAttributeObjectContextData_42(SwigDirectorMethodsubObjModified);
		if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
		  swigDelegate43 = new SwigDelegateOdDbMTextAttributeObjectContextData_43(SwigDirectorMethodmodifyUndone);
		if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
		  swigDelegate44 = new SwigDelegateOdDbMTextAttributeObjectContextData_44(SwigDirectorMethodmodifiedXData);
		if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
		  swigDelegate45 = new SwigDelegateOdDbMTextAttributeObjectContextData_45(SwigDirectorMethodunappended);
		if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
		  swigDelegate46 = new SwigDelegateOdDbMTextAttributeObjectContextData_46(SwigDirectorMethodreappended);
		if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
		  swigDelegate47 = new SwigDelegateOdDbMTextAttributeObjectContextData_47(SwigDirectorMethodobjectClosed);
		if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
		  swigDelegate48 = new SwigDelegateOdDbMTextAttributeObjectContextData_48(SwigDirectorMethodmodifiedGraphics);
		if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
		  swigDelegate49 = new SwigDelegateOdDbMTextAttributeObjectContextData_49(SwigDirectorMethodcopyMeFrom);
		if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
		  swigDelegate50 = new SwigDelegateOdDbMTextAttributeObjectContextData_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
		if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
		  swigDelegate51 = new SwigDelegateOdDbMTextAttributeObjectContextData_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
		if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
		  swigDelegate52 = new SwigDelegateOdDbMTextAttributeObjectContextData_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
		if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
		  swigDelegate53 = new SwigDelegateOdDbMTextAttributeObjectContextData_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
		if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
		  swigDelegate54 = new SwigDelegateOdDbMTextAttributeObjectContextData_54(SwigDirectorMethodcomposeForLoad);
		if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
		  swigDelegate55 = new SwigDelegateOdDbMTextAttributeObjectContextData_55(SwigDirectorMethoddrawable);
		if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
		  swigDelegate56 = new SwigDelegateOdDbMTextAttributeObjectContextData_56(SwigDirectorMethodsetField);
		if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
		  swigDelegate57 = new SwigDelegateOdDbMTextAttributeObjectContextData_57(SwigDirectorMethodremoveField__SWIG_0);
		if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
		  swigDelegate58 = new SwigDelegateOdDbMTextAttributeObjectContextData_58(SwigDirectorMethodremoveField__SWIG_1);
		if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
		  swigDelegate59 = new SwigDelegateOdDbMTextAttributeObjectContextData_59(SwigDirectorMethodsaveAsClass);
		if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
		  swigDelegate60 = new SwigDelegateOdDbMTextAttributeObjectContextData_60(SwigDirectorMethodsubGetClassID);
		if (SwigDerivedClassHasMethod("dwgInContextData", swigMethodTypes61))
		  swigDelegate61 = new SwigDelegateOdDbMTextAttributeObjectContextData_61(SwigDirectorMethoddwgInContextData);
		if (SwigDerivedClassHasMethod("dwgOutContextData", swigMethodTypes62))
		  swigDelegate62 = new SwigDelegateOdDbMTextAttributeObjectContextData_62(SwigDirectorMethoddwgOutContextData);
		if (SwigDerivedClassHasMethod("context", swigMethodTypes63))
		  swigDelegate63 = new SwigDelegateOdDbMTextAttributeObjectContextData_63(SwigDirectorMethodcontext);
		if (SwigDerivedClassHasMethod("matchesContext", swigMethodTypes64))
		  swigDelegate64 = new SwigDelegateOdDbMTextAttributeObjectContextData_64(SwigDirectorMethodmatchesContext);
		if (SwigDerivedClassHasMethod("setContext", swigMethodTypes65))
		  swigDelegate65 = new SwigDelegateOdDbMTextAttributeObjectContextData_65(SwigDirectorMethodsetContext);
		if (SwigDerivedClassHasMethod("setContextToNull", swigMethodTypes66))
		  swigDelegate66 = new SwigDelegateOdDbMTextAttributeObjectContextData_66(SwigDirectorMethodsetContextToNull);
		if (SwigDerivedClassHasMethod("getScale", swigMethodTypes67))
		  swigDelegate67 = new SwigDelegateOdDbMTextAttributeObjectContextData_67(SwigDirectorMethodgetScale);
		if (SwigDerivedClassHasMethod("alignmentPointInEcs", swigMethodTypes68))
		  swigDelegate68 = new SwigDelegateOdDbMTextAttributeObjectContextData_68(SwigDirectorMethodalignmentPointInEcs);
		if (SwigDerivedClassHasMethod("horizontalMode", swigMethodTypes69))
		  swigDelegate69 = new SwigDelegateOdDbMTextAttributeObjectContextData_69(SwigDirectorMethodhorizontalMode);
		if (SwigDerivedClassHasMethod("positionInEcs", swigMethodTypes70))
		  swigDelegate70 = new SwigDelegateOdDbMTextAttributeObjectContextData_70(SwigDirectorMethodpositionInEcs);
		if (SwigDerivedClassHasMethod("rotation", swigMethodTypes71))
		  swigDelegate71 = new SwigDelegateOdDbMTextAttributeObjectContextData_71(SwigDirectorMethodrotation);
		if (SwigDerivedClassHasMethod("setAlignmentPointInEcs", swigMethodTypes72))
		  swigDelegate72 = new SwigDelegateOdDbMTextAttributeObjectContextData_72(SwigDirectorMethodsetAlignmentPointInEcs);
		if (SwigDerivedClassHasMethod("setHorizontalMode", swigMethodTypes73))
		  swigDelegate73 = new SwigDelegateOdDbMTextAttributeObjectContextData_73(SwigDirectorMethodsetHorizontalMode);
		if (SwigDerivedClassHasMethod("setPositionInEcs", swigMethodTypes74))
		  swigDelegate74 = new SwigDelegateOdDbMTextAttributeObjectContextData_74(SwigDirectorMethodsetPositionInEcs);
		if (SwigDerivedClassHasMethod("setRotation", swigMethodTypes75))
		  swigDelegate75 = new SwigDelegateOdDbMTextAttributeObjectContextData_75(SwigDirectorMethodsetRotation);
		if (SwigDerivedClassHasMethod("getMTextObjectContextData", swigMethodTypes76))
		  swigDelegate76 = new SwigDelegateOdDbMTextAttributeObjectContextData_76(SwigDirectorMethodgetMTextObjectContextData);
		if (SwigDerivedClassHasMethod("setMTextObjectContextData", swigMethodTypes77))
		  swigDelegate77 = new SwigDelegateOdDbMTextAttributeObjectContextData_77(SwigDirectorMethodsetMTextObjectContextData);

		// All 78 fields are passed in number order, nulls included. P/Invoke arguments are
		// positional, so reordering these arguments or renumbering a delegate would attach
		// callbacks to the wrong methods.
		TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextAttributeObjectContextData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77);
	}

	/// <summary>
	/// Reports whether a class below this one declares the named method with exactly these
	/// parameter types. GetMethod searches the public and non-public instance methods of the
	/// runtime type, and DeclaringType is the most derived class that declares the method found.
	/// Example: on a plain instance, isA resolves to this class, and IsSubclassOf returns false for
	/// the type itself. On a subclass that overrides isA, DeclaringType is that subclass and the
	/// result is true.
	/// </summary>
	private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
		// A ref or out parameter matches only when the type array holds the by-ref type, which is
		// why several swigMethodTypes arrays call MakeByRefType.
		System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
		bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbMTextAttributeObjectContextData));
		return hasDerivedMethod;
	}

	/// <summary>
	/// Runs when native code calls queryX on an object whose managed type overrides it. It wraps
	/// the raw class pointer, calls the virtual queryX so the override runs, and returns the raw
	/// handle of the result. There is no try block here, so an exception from the override is not
	/// passed to the native throw helpers.
	/// </summary>
	private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
	  return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false ) ) ).Handle;
	}

	/// <summary>
	/// Only the raw handle of the descriptor returned by the override goes back; the managed
	/// wrapper itself stays on the managed side.
	/// </summary>
	private IntPtr SwigDirectorMethodisA() {
	  return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
	}

	/// <summary>
	/// Every handler with a void result wraps its call the same way. OdEdEmptyInput, OdEdOtherInput
	/// and OdError are passed as exception objects to throw_native_OdError. Any other exception
	/// reaches native code only as its ToString() text.
	/// </summary>
	private void SwigDirectorMethodcopyFrom(IntPtr arg0) {
	  try {
	    copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(arg0, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    // The two input exceptions are caught separately from OdError but handled the same way:
	    // the exception object itself goes to throw_native_OdError.
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    // The catch-all after the OdError handlers. Anything else, a NullReferenceException from
	    // the override for example, is turned into its ToString() text, so the native side
	    // receives it as a string rather than as a managed object.
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// The override's enum result is cast to int for the native caller, and no range check is
	/// applied.
	/// </summary>
	private int SwigDirectorMethoddrawableType() {
	  var __ret = drawableType();
	  return (int)__ret;
	}

	/// <summary>
	/// Returns the override's bool directly. There is no try block, so exceptions from isPersistent
	/// are not routed through the native helpers.
	/// </summary>
	private bool SwigDirectorMethodisPersistent() {
	  return isPersistent();
	}

	/// <summary>
	/// Handlers that return a value end each catch with throw e. C# requires every path out of a
	/// non-void method to return or throw, and these catch blocks have no value to return.
	/// </summary>
	private IntPtr SwigDirectorMethodid() {
	  try {
	    
		// Hands back the raw handle of the OdDbStub wrapper that id() returned.
		IntPtr __ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
	    return __ret;
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	    throw e;
	    
		
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	    throw e;
	    
		
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	    throw e;
	    
		
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	    throw e;
	    
		
	  }
	}

	/// <summary>
	/// Wraps the incoming cache pointer as an OdGsCache before calling the override.
	/// </summary>
	private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
	  try {
	    setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Returns the raw handle of whatever OdGsCache the override reports.
	/// </summary>
	private IntPtr SwigDirectorMethodgsNode() {
	  return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
	}

	/// <summary>
	/// The viewport-draw pointer is wrapped as OdGiViewportDraw, and the uint flags go back
	/// unchanged.
	/// </summary>
	private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
	  var __ret = subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false ) );
	  return __ret;
	}

	/// <summary>
	/// Parameterless counterpart that also returns uint flags unchanged, with no try block.
	/// </summary>
	private uint SwigDirectorMethodsubRegenSupportFlags() {
	  var __ret = subRegenSupportFlags();
	  return __ret;
	}

	/// <summary>
	/// Wraps the incoming id with true as the second constructor argument. The other OdDbObjectId
	/// wrappers in this class pass false; removeField(OdDbObjectId) is the only other place that
	/// passes true.
	/// </summary>
	private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
	  try {
	    setOwnerId(new OdDbObjectId(ownerId, true ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// The mode arrives as an int and is cast to OdDb_OpenMode without a range check, so a value
	/// with no named member reaches the override as it is. The result goes back through the reverse
	/// cast.
	/// </summary>
	private int SwigDirectorMethodsubOpen(int mode) {
	  var __ret = subOpen((OdDb_OpenMode)mode);
	  return (int)__ret;
	}

	/// <summary>
	/// Parameterless void handler; only the exception routing wraps the call.
	/// </summary>
	private void SwigDirectorMethodsubClose() {
	  try {
	    subClose();
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// erasing passes through as a bool, and the override's result is returned as an int.
	/// </summary>
	private int SwigDirectorMethodsubErase(bool erasing) {
	  var __ret = subErase(erasing);
	  return (int)__ret;
	}

	/// <summary>
	/// The object taking over is wrapped as OdDbObject before the override sees it.
	/// </summary>
	private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
	  try {
	    subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Three-argument overload, reached through swigDelegate15. Native code can call the override
	/// for this exact signature separately from the shorter overloads below.
	/// </summary>
	private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
	  try {
	    subSwapIdWith(new OdDbObjectId(otherId, false ), swapXdata, swapExtDict);
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Two-argument overload, reached through swigDelegate16; there is no extension-dictionary
	/// flag.
	/// </summary>
	private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
	  try {
	    subSwapIdWith(new OdDbObjectId(otherId, false ), swapXdata);
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Id-only overload, reached through swigDelegate17.
	/// </summary>
	private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
	  try {
	    subSwapIdWith(new OdDbObjectId(otherId, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// A zero pointer becomes null rather than a wrapper around a null address, so an override can
	/// test the audit info against null. composeForLoad uses the same mapping.
	/// </summary>
	private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
	  try {
	    audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Wraps the filer as OdDbDxfFiler and returns the override's result as an int, with no try
	/// block.
	/// </summary>
	private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
	  var __ret = dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false ) );
	  return (int)__ret;
	}

	/// <summary>
	/// Void DXF output counterpart of dxfIn, with full exception routing.
	/// </summary>
	private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
	  try {
	    dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// DWG counterpart of dxfIn; the filer is wrapped as OdDbDwgFiler.
	/// </summary>
	private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
	  var __ret = dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false ) );
	  return (int)__ret;
	}

	/// <summary>
	/// DWG output counterpart of dwgInFields, with full exception routing.
	/// </summary>
	private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
	  try {
	    dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Pairs with the public dxfInFields above. Native code calls this handler when the runtime
	/// type overrides dxfInFields, and base.dxfInFields inside the override then takes the
	/// SwigExplicit route.
	/// </summary>
	private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
	  var __ret = dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false ) );
	  return (int)__ret;
	}

	/// <summary>
	/// Pairs with the public dxfOutFields in the same way as the dxfInFields handler.
	/// </summary>
	private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
	  try {
	    dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Separate DXF input handler with its own delegate (25), so it can be overridden independently
	/// of dxfInFields.
	/// </summary>
	private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
	  var __ret = dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false ) );
	  return (int)__ret;
	}

	/// <summary>
	/// Output counterpart of dxfInFields_R12, using delegate 26.
	/// </summary>
	private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
	  try {
	    dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// The override's result is cast to int, with no argument and no try block.
	/// </summary>
	private int SwigDirectorMethodmergeStyle() {
	  var __ret = mergeStyle();
	  return (int)__ret;
	}

	/// <summary>
	/// The returned OdResBuf is handed back as a raw handle. A failure in xData is not passed to
	/// the native throw helpers, because this handler has no try block.
	/// </summary>
	private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
	  IntPtr __ret = OdResBuf.getCPtr(xData(regappName)).Handle;
	  return __ret;
	}

	/// <summary>
	/// The incoming result buffer is wrapped as OdResBuf before the override sees it.
	/// </summary>
	private void SwigDirectorMethodsetXData(IntPtr pRb) {
	  try {
	    setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Wraps the undo filer and the class object separately, then passes both to the override.
	/// </summary>
	private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
	  try {
	    applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false ), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// The reactor's id is wrapped with false as the second argument, as in
	/// removePersistentReactor.
	/// </summary>
	private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
	  try {
	    addPersistentReactor(new OdDbObjectId(objId, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Mirror of addPersistentReactor, with the same id wrapping.
	/// </summary>
	private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
	  try {
	    removePersistentReactor(new OdDbObjectId(objId, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// The sub-object pointer is wrapped as OdDbObject.
	/// </summary>
	private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
	  try {
	    recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Takes no arguments, so the only work besides the call is exception routing.
	/// </summary>
	private void SwigDirectorMethodxmitPropagateModify() {
	  try {
	    xmitPropagateModify();
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Differs from the other handlers because its mapping parameter is ref. A replacement the
	/// override assigns has to be reported back to native code, not simply dropped.
	/// </summary>
	private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
        // idMap is a packed block, not the mapping itself. director_UnpackData gives the native
        // mapping pointer and a pointer to an update function, and the mapping is wrapped from the
        // first of these.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out var cPtrOrg, out var cUpdateFunPtr);
		var idMap1 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(cPtrOrg, false, true);

	  try {
	    // idMap1 is passed by ref, matching the by-ref type in swigMethodTypes35, so an override
	    // can replace the mapping object it received.
	    appendToOwner(new OdDbIdPair(idPair, false ), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false ), ref idMap1);
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	  finally {
            // Example: if the override leaves idMap1 alone, newcPtr equals cPtrOrg and the update
            // function is skipped. If it assigns a different OdDbIdMapping, the update function
            // receives the new pointer.
            var newcPtr = OdDbIdMapping.getCPtr(idMap1).Handle;
            if (cPtrOrg != newcPtr)
                QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(cUpdateFunPtr, newcPtr);
            // The packed block is released on every path, once its update pointer is no longer
            // needed.
            QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
	  }
	}

	/// <summary>
	/// Both the source object and the new object are wrapped as OdDbObject.
	/// </summary>
	private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
	  try {
	    copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false ), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Two-argument erased overload through delegate 37; the bool says whether the object is being
	/// erased or brought back.
	/// </summary>
	private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
	  try {
	    erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false ), erasing);
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// One-argument erased overload through delegate 38, detected separately by swigMethodTypes38.
	/// </summary>
	private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
	  try {
	    erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Wraps the object and calls goodbye with the same exception routing as the other notification
	/// handlers.
	/// </summary>
	private void SwigDirectorMethodgoodbye(IntPtr pObject) {
	  try {
	    goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Notification handler; the modified object is wrapped as OdDbObject.
	/// </summary>
	private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
	  try {
	    openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	private void SwigDirectorMethodmodified(IntPtr pObject) {
	  try {
	    modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Wraps the owner and the sub-object separately, as subObjModified takes both.
	/// </summary>
	private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
	  try {
	    subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false ), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Notification handler with a single wrapped object, like modified.
	/// </summary>
	private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
	  try {
	    modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
	  try {
	    modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	private void SwigDirectorMethodunappended(IntPtr pObject) {
	  try {
	    unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	private void SwigDirectorMethodreappended(IntPtr pObject) {
	  try {
	    reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Unlike the other notification handlers, this one receives an id rather than an object
	/// pointer, and wraps it with false as the second argument.
	/// </summary>
	private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
	  try {
	    objectClosed(new OdDbObjectId(objectId, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
	  try {
	    modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// The source can be any OdRxObject, so it is wrapped at that base type.
	/// </summary>
	private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
	  try {
	    copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// The filer is wrapped as OdDbFiler, the type that both getObjectSaveVersion overloads take,
	/// and the version result crosses as an int.
	/// </summary>
	private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
	    var __ret = getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false ), out pMaintVer);
	  return (int)__ret;
	}

	/// <summary>
	/// Single-argument overload, reached through delegate 51.
	/// </summary>
	private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
	  var __ret = getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false ) );
	  return (int)__ret;
	}

	/// <summary>
	/// ver is cast to DwgVersion without a range check, and replaceId is wrapped. The result is the
	/// raw handle of the OdDbObject the override returns.
	/// </summary>
	private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
	IntPtr __ret = OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false ), out exchangeXData)).Handle;
	  return __ret;
	}

	/// <summary>
	/// format is cast to OdDb_SaveType ahead of the version, in the parameter order of
	/// swigMethodTypes53.
	/// </summary>
	private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
	IntPtr __ret = OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false ), out exchangeXData)).Handle;
	  return __ret;
	}

	/// <summary>
	/// Casts both enums and maps a zero audit pointer to null, as audit does.
	/// </summary>
	private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
	  try {
	    composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Returns the raw handle of the OdGiDrawable the override produces, with no try block.
	/// </summary>
	private IntPtr SwigDirectorMethoddrawable() {
	  return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
	}

	/// <summary>
	/// The field name arrives as a UTF-16 string and the field pointer is wrapped as OdDbField. The
	/// result is the raw handle of the OdDbObjectId the override returns.
	/// </summary>
	private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
	  try {
	    
		IntPtr __ret = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false ))                                        ).Handle;
	    return __ret;
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	    throw e;
	    
		
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	    throw e;
	    
		
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	    throw e;
	    
		
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	    throw e;
	    
		
	  }
	}

	/// <summary>
	/// Id overload of removeField; its result goes back as an int.
	/// </summary>
	private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
	  var __ret = removeField(new OdDbObjectId(fieldId, true ) );
	  return (int)__ret;
	}

	/// <summary>
	/// Name overload of removeField; it returns the raw handle of an id and so needs the throw e
	/// endings.
	/// </summary>
	private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
	  try {
	    
		IntPtr __ret = OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
	    return __ret;
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	    throw e;
	    
		
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	    throw e;
	    
		
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	    throw e;
	    
		
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	    throw e;
	    
		
	  }
	}

	/// <summary>
	/// Wraps the incoming class, then returns the handle of whatever OdRxClass the override picks.
	/// </summary>
	private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
	  IntPtr __ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false ))                                                               ).Handle;
	  return __ret;
	}

	/// <summary>
	/// The class-id pointer stays raw because the managed signature takes an IntPtr
	/// (swigMethodTypes60), so the override receives it unchanged.
	/// </summary>
	private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
	  var __ret = subGetClassID(pClsid);
	  return (int)__ret;
	}

	/// <summary>
	/// Context-data input handler; the filer is wrapped as OdDbDwgFiler and the result is returned
	/// as an int.
	/// </summary>
	private int SwigDirectorMethoddwgInContextData(IntPtr arg0) {
	  var __ret = dwgInContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false ) );
	  return (int)__ret;
	}

	/// <summary>
	/// Output counterpart of dwgInContextData, with full exception routing.
	/// </summary>
	private void SwigDirectorMethoddwgOutContextData(IntPtr arg0) {
	  try {
	    dwgOutContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false ) );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Returns the raw handle of the OdDbObjectContext the override reports.
	/// </summary>
	private IntPtr SwigDirectorMethodcontext() {
	  return OdDbObjectContext.getCPtr(context()).Handle;
	}

	/// <summary>
	/// Wraps the candidate context and returns the override's bool directly.
	/// </summary>
	private bool SwigDirectorMethodmatchesContext(IntPtr arg0) {
	  bool __ret = matchesContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false ))                          ;
	  return __ret;
	}

	/// <summary>
	/// Pairs with the public setContext: native code reaches the override through here, and
	/// base.setContext then takes the SwigExplicit route.
	/// </summary>
	private void SwigDirectorMethodsetContext(IntPtr arg0) {
	  try {
	    setContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false ));
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Parameterless handler, surrounded only by exception routing.
	/// </summary>
	private void SwigDirectorMethodsetContextToNull() {
	  try {
	    setContextToNull();
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Calls the override with arg0 as its out argument and returns the result as an int.
	/// </summary>
	private int SwigDirectorMethodgetScale(double arg0) {
	  var __ret = getScale(out arg0);
	  return (int)__ret;
	}

	/// <summary>
	/// Returns the raw handle of the OdGePoint2d wrapper produced by alignmentPointInEcs.
	/// </summary>
	private IntPtr SwigDirectorMethodalignmentPointInEcs() {
	  try {
	    
		IntPtr __ret = QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(alignmentPointInEcs()).Handle;
	    return __ret;
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	    throw e;
	    
		
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	    throw e;
	    
		
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	    throw e;
	    
		
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	    throw e;
	    
		
	  }
	}

	/// <summary>
	/// The horizontal mode enum is returned as an int, with no try block.
	/// </summary>
	private int SwigDirectorMethodhorizontalMode() {
	  var __ret = horizontalMode();
	  return (int)__ret;
	}

	/// <summary>
	/// Same handle return as alignmentPointInEcs, for the position point.
	/// </summary>
	private IntPtr SwigDirectorMethodpositionInEcs() {
	  try {
	    
		IntPtr __ret = QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(positionInEcs()).Handle;
	    return __ret;
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	    throw e;
	    
		
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	    throw e;
	    
		
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	    throw e;
	    
		
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	    throw e;
	    
		
	  }
	}

	/// <summary>
	/// The rotation double is returned unchanged.
	/// </summary>
	private double SwigDirectorMethodrotation() {
	  var __ret = rotation();
	  return __ret;
	}

	/// <summary>
	/// Wraps the incoming native point with false as the second argument before calling the
	/// override.
	/// </summary>
	private void SwigDirectorMethodsetAlignmentPointInEcs(IntPtr arg0) {
	  try {
	    setAlignmentPointInEcs(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(arg0, false ));
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// The int is cast to OdDb_TextHorzMode without a range check before reaching the override.
	/// </summary>
	private void SwigDirectorMethodsetHorizontalMode(int arg0) {
	  try {
	    setHorizontalMode((QUALENIX.Kernel.TD_RootIntegrated.OdDb_TextHorzMode)arg0);
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Same point wrapping as setAlignmentPointInEcs.
	/// </summary>
	private void SwigDirectorMethodsetPositionInEcs(IntPtr arg0) {
	  try {
	    setPositionInEcs(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(arg0, false ));
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// The double passes through unchanged; only the exception routing is added.
	/// </summary>
	private void SwigDirectorMethodsetRotation(double arg0) {
	  try {
	    setRotation(arg0);
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Returns the raw handle of the OdDbMTextObjectContextData that the override reports.
	/// </summary>
	private IntPtr SwigDirectorMethodgetMTextObjectContextData() {
	  IntPtr __ret = OdDbMTextObjectContextData.getCPtr(getMTextObjectContextData()).Handle;
	  return __ret;
	}

	/// <summary>
	/// Pairs with the public setMTextObjectContextData; the incoming pointer is wrapped before the
	/// override runs.
	/// </summary>
	private void SwigDirectorMethodsetMTextObjectContextData(IntPtr arg0) {
	  try {
	    setMTextObjectContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbMTextObjectContextData>(arg0, false ));
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
	    TD_DbCoreIntegrated_Globals.throw_native_OdError( e );
	  }
	  catch (Exception e) {
	    TD_DbCoreIntegrated_Globals.throw_native_exception_string( e.ToString() );
	  }
	}

	/// <summary>
	/// Parameter signatures used by SwigDerivedClassHasMethod, numbered to match the delegates and
	/// handlers. They are static, so one set is shared by every instance. If a public method's
	/// parameter types change but its array here does not, the lookup no longer matches the
	/// override.
	/// </summary>
	private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
	/// <summary>
	/// An empty array selects the parameterless overload; here that is isA.
	/// </summary>
	private static Type[] swigMethodTypes1 = new Type[] {  };
	private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
	private static Type[] swigMethodTypes3 = new Type[] {  };
	private static Type[] swigMethodTypes4 = new Type[] {  };
	private static Type[] swigMethodTypes5 = new Type[] {  };
	private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
	private static Type[] swigMethodTypes7 = new Type[] {  };
	private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
	private static Type[] swigMethodTypes9 = new Type[] {  };
	private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };
	private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };
	private static Type[] swigMethodTypes12 = new Type[] {  };
	private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
	private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };
	/// <summary>
	/// Arrays 15, 16 and 17 tell the three subSwapIdWith overloads apart by parameter count.
	/// </summary>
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
	/// MakeByRefType stands for appendToOwner's ref idMap. A plain typeof(OdDbIdMapping) would not
	/// match that method.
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
	/// <summary>
	/// By-ref MaintReleaseVer, so only the getObjectSaveVersion overload with that out or ref
	/// parameter matches.
	/// </summary>
	private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
	private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
	/// <summary>
	/// By-ref bool for decomposeForSave's exchangeXData parameter; the next array does the same for
	/// the overload with a format.
	/// </summary>
	private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
	private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
	private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
	private static Type[] swigMethodTypes55 = new Type[] {  };
	private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
	private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
	private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
	private static Type[] swigMethodTypes59 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
	/// <summary>
	/// The one plain IntPtr parameter; subGetClassID's override is looked up with a raw pointer
	/// type.
	/// </summary>
	private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
	private static Type[] swigMethodTypes61 = new Type[] { typeof(OdDbDwgFiler) };
	private static Type[] swigMethodTypes62 = new Type[] { typeof(OdDbDwgFiler) };
	private static Type[] swigMethodTypes63 = new Type[] {  };
	private static Type[] swigMethodTypes64 = new Type[] { typeof(OdDbObjectContext) };
	private static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbObjectContext) };
	private static Type[] swigMethodTypes66 = new Type[] {  };
	/// <summary>
	/// By-ref double for getScale's out parameter.
	/// </summary>
	private static Type[] swigMethodTypes67 = new Type[] { typeof(double).MakeByRefType() };
	private static Type[] swigMethodTypes68 = new Type[] {  };
	private static Type[] swigMethodTypes69 = new Type[] {  };
	private static Type[] swigMethodTypes70 = new Type[] {  };
	private static Type[] swigMethodTypes71 = new Type[] {  };
	private static Type[] swigMethodTypes72 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d) };
	private static Type[] swigMethodTypes73 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_TextHorzMode) };
	private static Type[] swigMethodTypes74 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d) };
	private static Type[] swigMethodTypes75 = new Type[] { typeof(double) };
	private static Type[] swigMethodTypes76 = new Type[] {  };
	/// <summary>
	/// Last array, number 77; there are 78 in all, one for each delegate.
	/// </summary>
	private static Type[] swigMethodTypes77 = new Type[] { typeof(OdDbMTextObjectContextData) };
}

}
