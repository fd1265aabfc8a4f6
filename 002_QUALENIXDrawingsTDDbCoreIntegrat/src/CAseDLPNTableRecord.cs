/*
 * Wraps a native drawing-database record so .NET code can create one, cast a runtime object to it,
 * get its runtime class description and derive from it. Every native call goes through the
 * P/Invoke globals class and is followed by a check of the pending-exception slot, which turns
 * errors raised natively into managed exceptions. For derived classes, reflection compares each
 * overridable method with a parameter-type table, and a callback delegate is built only for
 * methods a subclass declares itself. All 61 slots go to native code in one connect call, and each
 * callback wraps the raw arguments, runs the override and reports managed failures back as native
 * errors.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Derives from OdDbObject, so every inherited wrapper member works on this record. The class
	/// keeps its own handle to the unconverted native pointer for the entry points declared here,
	/// and the director members further down let subclass overrides receive native virtual calls.
	/// </summary>
	public class CAseDLPNTableRecord : OdDbObject {
		/// <summary>
		/// Native pointer for this exact type, paired with this wrapper in a HandleRef so the
		/// wrapper stays reachable for the length of each P/Invoke call that uses it. Dispose
		/// resets it to a zero handle, and that zero is what later Dispose passes test for.
		/// </summary>
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		private object locker = new object();

		/// <summary>
		/// Wraps an existing native pointer, and cMemoryOwn tells Dispose whether to delete the
		/// native object. The base wrapper gets the pointer converted by the native upcast
		/// function, because the OdDbObject part of a native object need not sit at the same
		/// address as the derived object. This class keeps the unconverted pointer for its own
		/// entry points.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public CAseDLPNTableRecord(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.CAseDLPNTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
			// Until this assignment swigCPtr is still a default zero handle, so any member of this
			// class reached while the base constructor is still running would see no pointer.
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// Returns the handle to pass for obj in a native call. A null wrapper maps to a zero
		/// pointer, so callers can hand null to native parameters without a check of their own. A
		/// disposed wrapper also yields zero, because Dispose resets the field.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(CAseDLPNTableRecord obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Releases the native object at most once. Holding the lock on the wrapper keeps two
		/// threads from both seeing a nonzero handle and both deleting. The ownership flag is
		/// cleared before the delete call and the handle is zeroed afterwards, so a second call
		/// finds a zero handle and goes straight on to the base class.
		/// </summary>
		protected override void Dispose(bool disposing) {
			lock(this) {
				// A zero handle means this wrapper never had a pointer or was already disposed, so
				// native deletion is skipped and only the base class is released.
				if(swigCPtr.Handle != global::System.IntPtr.Zero) {
					if (swigCMemOwn) {
						// Clearing the flag before the native delete means that even if the delete
						// call throws, a later pass sees the flag off and only zeroes the handle,
						// with no second delete of the same object.
						swigCMemOwn = false;
						// Runs only for wrappers created as owners. A wrapper built with
						// cMemoryOwn false leaves the native object alone and only forgets the
						// pointer on the next line.
						TD_DbCoreIntegrated_GlobalsPINVOKE.delete_CAseDLPNTableRecord(swigCPtr);
					}
					swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				// The base Dispose runs on every path, even when nothing was deleted here, so the
				// OdDbObject wrapper can release what it holds.
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Asks native code to cast pObj to this record type and wraps the pointer it returns. This
		/// method adds no type check of its own, so what the caller gets for an object of another
		/// type depends on what the native cast returns. Like createObject, it gives GetRXObject
		/// true as its second flag, where desc, isA and queryX give false.
		/// </summary>
		public static CAseDLPNTableRecord cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
			global::System.IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.CAseDLPNTableRecord_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
			CAseDLPNTableRecord ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< CAseDLPNTableRecord > (cPtr, true, true);
			// The pending-exception check runs after the wrapper is built, so an error recorded
			// during the native call still reaches the caller as a managed exception, and the
			// already built ret is then never returned. Every native call in this class follows
			// the same pattern.
			if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static, so it needs no instance: it returns the wrapped runtime class object from the
		/// native description entry and can be used before any record of this type exists.
		/// </summary>
		public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
			global::System.IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.CAseDLPNTableRecord_desc();
			QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass > (cPtr, false, true);
			if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Picks one of two native entries with the override check. When a subclass declares isA,
		/// the explicit entry is called. A subclass override that calls base.isA() then reaches the
		/// native implementation for this class rather than the virtual entry, which with a
		/// connected director would route straight back into that same override. Without a subclass
		/// override the normal virtual entry is used. The check does a reflection lookup on every
		/// call.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
			global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.CAseDLPNTableRecord_isASwigExplicitCAseDLPNTableRecord(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.CAseDLPNTableRecord_isA(swigCPtr));
			QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass > (cPtr, false, true);
			if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same two-way choice as isA, keyed on the queryX signature listed in swigMethodTypes0.
		/// protocolClass goes to native code as its handle, and the returned object is wrapped as a
		/// plain OdRxObject.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
			global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.CAseDLPNTableRecord_queryXSwigExplicitCAseDLPNTableRecord(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.CAseDLPNTableRecord_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)));
			QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxObject > (cPtr, false, true);
			if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Takes a raw pointer rather than a wrapper, so it can be called for a pointer that no
		/// wrapper has been built for yet. The name comes back as a managed string from native
		/// code, and pending native errors are rethrown before it is returned.
		/// </summary>
		protected static string getRealClassName(IntPtr ptr) {
			string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.CAseDLPNTableRecord_getRealClassName(ptr);
			if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Creates a new native record through the static factory entry and wraps it. Pending
		/// native errors are rethrown after the wrapper exists, as in cast.
		/// </summary>
		public static CAseDLPNTableRecord createObject() {
			global::System.IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.CAseDLPNTableRecord_createObject();
			CAseDLPNTableRecord ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< CAseDLPNTableRecord > (cPtr, true, true);
			if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Callback signatures for the 61 overridable methods. Their numbers match the swigDelegate
		/// fields, the swigMethodTypes arrays and the argument order of the connect call, and that
		/// number is the only thing tying the four together, so inserting or reordering one entry
		/// shifts all of them. Object arguments travel as IntPtr, enums as int, and by-ref
		/// arguments as plain values or pointers.
		/// </summary>
		public delegate IntPtr SwigDelegateCAseDLPNTableRecord_0(IntPtr protocolClass);
		public delegate IntPtr SwigDelegateCAseDLPNTableRecord_1();
		public delegate void SwigDelegateCAseDLPNTableRecord_2(IntPtr pSource);
		public delegate int SwigDelegateCAseDLPNTableRecord_3();
		public delegate bool SwigDelegateCAseDLPNTableRecord_4();
		public delegate IntPtr SwigDelegateCAseDLPNTableRecord_5();
		public delegate void SwigDelegateCAseDLPNTableRecord_6(IntPtr pNode);
		public delegate IntPtr SwigDelegateCAseDLPNTableRecord_7();
		public delegate uint SwigDelegateCAseDLPNTableRecord_8(IntPtr vd);
		public delegate uint SwigDelegateCAseDLPNTableRecord_9();
		public delegate void SwigDelegateCAseDLPNTableRecord_10(IntPtr ownerId);
		public delegate int SwigDelegateCAseDLPNTableRecord_11(int mode);
		public delegate void SwigDelegateCAseDLPNTableRecord_12();
		public delegate int SwigDelegateCAseDLPNTableRecord_13(bool erasing);
		public delegate void SwigDelegateCAseDLPNTableRecord_14(IntPtr pNewObject);
		public delegate void SwigDelegateCAseDLPNTableRecord_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
		public delegate void SwigDelegateCAseDLPNTableRecord_16(IntPtr otherId, bool swapXdata);
		public delegate void SwigDelegateCAseDLPNTableRecord_17(IntPtr otherId);
		public delegate void SwigDelegateCAseDLPNTableRecord_18(IntPtr pAuditInfo);
		public delegate int SwigDelegateCAseDLPNTableRecord_19(IntPtr pFiler);
		public delegate void SwigDelegateCAseDLPNTableRecord_20(IntPtr pFiler);
		public delegate int SwigDelegateCAseDLPNTableRecord_21(IntPtr pFiler);
		public delegate void SwigDelegateCAseDLPNTableRecord_22(IntPtr pFiler);
		public delegate int SwigDelegateCAseDLPNTableRecord_23(IntPtr pFiler);
		public delegate void SwigDelegateCAseDLPNTableRecord_24(IntPtr pFiler);
		public delegate int SwigDelegateCAseDLPNTableRecord_25(IntPtr pFiler);
		public delegate void SwigDelegateCAseDLPNTableRecord_26(IntPtr pFiler);
		public delegate int SwigDelegateCAseDLPNTableRecord_27();
		/// <summary>
		/// Native strings arrive as null-terminated UTF-16 text and are marshalled into a managed
		/// string before the override sees them. The same attribute appears on delegates 56 and 58
		/// and on the matching trampolines.
		/// </summary>
		public delegate IntPtr SwigDelegateCAseDLPNTableRecord_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
		public delegate void SwigDelegateCAseDLPNTableRecord_29(IntPtr pRb);
		public delegate void SwigDelegateCAseDLPNTableRecord_30(IntPtr pUndoFiler, IntPtr pClassObj);
		public delegate void SwigDelegateCAseDLPNTableRecord_31(IntPtr objId);
		public delegate void SwigDelegateCAseDLPNTableRecord_32(IntPtr objId);
		public delegate void SwigDelegateCAseDLPNTableRecord_33(IntPtr pSubObj);
		public delegate void SwigDelegateCAseDLPNTableRecord_34();
		public delegate void SwigDelegateCAseDLPNTableRecord_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
		public delegate void SwigDelegateCAseDLPNTableRecord_36(IntPtr pObject, IntPtr pNewObject);
		public delegate void SwigDelegateCAseDLPNTableRecord_37(IntPtr pObject, bool erasing);
		public delegate void SwigDelegateCAseDLPNTableRecord_38(IntPtr pObject);
		public delegate void SwigDelegateCAseDLPNTableRecord_39(IntPtr pObject);
		public delegate void SwigDelegateCAseDLPNTableRecord_40(IntPtr pObject);
		public delegate void SwigDelegateCAseDLPNTableRecord_41(IntPtr pObject);
		public delegate void SwigDelegateCAseDLPNTableRecord_42(IntPtr pObject, IntPtr pSubObj);
		public delegate void SwigDelegateCAseDLPNTableRecord_43(IntPtr pObject);
		public delegate void SwigDelegateCAseDLPNTableRecord_44(IntPtr pObject);
		public delegate void SwigDelegateCAseDLPNTableRecord_45(IntPtr pObject);
		public delegate void SwigDelegateCAseDLPNTableRecord_46(IntPtr pObject);
		public delegate void SwigDelegateCAseDLPNTableRecord_47(IntPtr objectId);
		public delegate void SwigDelegateCAseDLPNTableRecord_48(IntPtr pObject);
		public delegate void SwigDelegateCAseDLPNTableRecord_49(IntPtr pSource);
		/// <summary>
		/// The maintenance version arrives as a value of the enum type, not as a pointer. The
		/// matching trampoline passes this parameter as the override's out argument.
		/// </summary>
		public delegate int SwigDelegateCAseDLPNTableRecord_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
		public delegate int SwigDelegateCAseDLPNTableRecord_51(IntPtr pFiler);
		public delegate IntPtr SwigDelegateCAseDLPNTableRecord_52(int ver, IntPtr replaceId, bool exchangeXData);
		public delegate IntPtr SwigDelegateCAseDLPNTableRecord_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
		public delegate void SwigDelegateCAseDLPNTableRecord_54(int format, int version, IntPtr pAuditInfo);
		public delegate IntPtr SwigDelegateCAseDLPNTableRecord_55();
		public delegate IntPtr SwigDelegateCAseDLPNTableRecord_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
		public delegate int SwigDelegateCAseDLPNTableRecord_57(IntPtr fieldId);
		public delegate IntPtr SwigDelegateCAseDLPNTableRecord_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
		public delegate IntPtr SwigDelegateCAseDLPNTableRecord_59(IntPtr pClass);
		public delegate int SwigDelegateCAseDLPNTableRecord_60(IntPtr pClsid);
		/// <summary>
		/// Each delegate is kept in a field for as long as the wrapper lives. Native code holds
		/// only a function pointer, and a delegate reclaimed by the garbage collector would leave
		/// that pointer dangling. A slot stays null when the subclass does not declare the matching
		/// method.
		/// </summary>
		private SwigDelegateCAseDLPNTableRecord_0 swigDelegate0;
		private SwigDelegateCAseDLPNTableRecord_1 swigDelegate1;
		private SwigDelegateCAseDLPNTableRecord_2 swigDelegate2;
		private SwigDelegateCAseDLPNTableRecord_3 swigDelegate3;
		private SwigDelegateCAseDLPNTableRecord_4 swigDelegate4;
		private SwigDelegateCAseDLPNTableRecord_5 swigDelegate5;
		private SwigDelegateCAseDLPNTableRecord_6 swigDelegate6;
		private SwigDelegateCAseDLPNTableRecord_7 swigDelegate7;
		private SwigDelegateCAseDLPNTableRecord_8 swigDelegate8;
		private SwigDelegateCAseDLPNTableRecord_9 swigDelegate9;
		private SwigDelegateCAseDLPNTableRecord_10 swigDelegate10;
		private SwigDelegateCAseDLPNTableRecord_11 swigDelegate11;
		private SwigDelegateCAseDLPNTableRecord_12 swigDelegate12;
		private SwigDelegateCAseDLPNTableRecord_13 swigDelegate13;
		private SwigDelegateCAseDLPNTableRecord_14 swigDelegate14;
		private SwigDelegateCAseDLPNTableRecord_15 swigDelegate15;
		private SwigDelegateCAseDLPNTableRecord_16 swigDelegate16;
		private SwigDelegateCAseDLPNTableRecord_17 swigDelegate17;
		private SwigDelegateCAseDLPNTableRecord_18 swigDelegate18;
		private SwigDelegateCAseDLPNTableRecord_19 swigDelegate19;
		private SwigDelegateCAseDLPNTableRecord_20 swigDelegate20;
		private SwigDelegateCAseDLPNTableRecord_21 swigDelegate21;
		private SwigDelegateCAseDLPNTableRecord_22 swigDelegate22;
		private SwigDelegateCAseDLPNTableRecord_23 swigDelegate23;
		private SwigDelegateCAseDLPNTableRecord_24 swigDelegate24;
		private SwigDelegateCAseDLPNTableRecord_25 swigDelegate25;
		private SwigDelegateCAseDLPNTableRecord_26 swigDelegate26;
		private SwigDelegateCAseDLPNTableRecord_27 swigDelegate27;
		private SwigDelegateCAseDLPNTableRecord_28 swigDelegate28;
		private SwigDelegateCAseDLPNTableRecord_29 swigDelegate29;
		private SwigDelegateCAseDLPNTableRecord_30 swigDelegate30;
		private SwigDelegateCAseDLPNTableRecord_31 swigDelegate31;
		private SwigDelegateCAseDLPNTableRecord_32 swigDelegate32;
		private SwigDelegateCAseDLPNTableRecord_33 swigDelegate33;
		private SwigDelegateCAseDLPNTableRecord_34 swigDelegate34;
		private SwigDelegateCAseDLPNTableRecord_35 swigDelegate35;
		private SwigDelegateCAseDLPNTableRecord_36 swigDelegate36;
		private SwigDelegateCAseDLPNTableRecord_37 swigDelegate37;
		private SwigDelegateCAseDLPNTableRecord_38 swigDelegate38;
		private SwigDelegateCAseDLPNTableRecord_39 swigDelegate39;
		private SwigDelegateCAseDLPNTableRecord_40 swigDelegate40;
		private SwigDelegateCAseDLPNTableRecord_41 swigDelegate41;
		private SwigDelegateCAseDLPNTableRecord_42 swigDelegate42;
		private SwigDelegateCAseDLPNTableRecord_43 swigDelegate43;
		private SwigDelegateCAseDLPNTableRecord_44 swigDelegate44;
		private SwigDelegateCAseDLPNTableRecord_45 swigDelegate45;
		private SwigDelegateCAseDLPNTableRecord_46 swigDelegate46;
		private SwigDelegateCAseDLPNTableRecord_47 swigDelegate47;
		private SwigDelegateCAseDLPNTableRecord_48 swigDelegate48;
		private SwigDelegateCAseDLPNTableRecord_49 swigDelegate49;
		private SwigDelegateCAseDLPNTableRecord_50 swigDelegate50;
		private SwigDelegateCAseDLPNTableRecord_51 swigDelegate51;
		private SwigDelegateCAseDLPNTableRecord_52 swigDelegate52;
		private SwigDelegateCAseDLPNTableRecord_53 swigDelegate53;
		private SwigDelegateCAseDLPNTableRecord_54 swigDelegate54;
		private SwigDelegateCAseDLPNTableRecord_55 swigDelegate55;
		private SwigDelegateCAseDLPNTableRecord_56 swigDelegate56;
		private SwigDelegateCAseDLPNTableRecord_57 swigDelegate57;
		private SwigDelegateCAseDLPNTableRecord_58 swigDelegate58;
		private SwigDelegateCAseDLPNTableRecord_59 swigDelegate59;
		private SwigDelegateCAseDLPNTableRecord_60 swigDelegate60;

		/// <summary>
		/// Builds the callback table for the native side. For each slot it checks by reflection
		/// whether the runtime type declares the matching method in a subclass, and only then
		/// creates a delegate bound to the private trampoline. The connect call then receives all
		/// 61 slots, null ones included. Example: a subclass that overrides only audit fills
		/// swigDelegate18 and leaves the other 60 slots null, and for a plain CAseDLPNTableRecord
		/// every slot stays null.
		/// </summary>
		private void SwigDirectorConnect() {
			// The name plus the parameter-type array pick the exact overload. The array with the
			// same index must list the override's parameters exactly, by-ref markers included, or
			// reflection will not match it.
			if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
				swigDelegate0 = new SwigDelegateCAseDLPNTableRecord_0(SwigDirectorMethodqueryX);
			if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
				swigDelegate1 = new SwigDelegateCAseDLPNTableRecord_1(SwigDirectorMethodisA);
			if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
				swigDelegate2 = new SwigDelegateCAseDLPNTableRecord_2(SwigDirectorMethodcopyFrom);
			if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
				swigDelegate3 = new SwigDelegateCAseDLPNTableRecord_3(SwigDirectorMethoddrawableType);
			if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
				swigDelegate4 = new SwigDelegateCAseDLPNTableRecord_4(SwigDirectorMethodisPersistent);
			if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
				swigDelegate5 = new SwigDelegateCAseDLPNTableRecord_5(SwigDirectorMethodid);
			if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
				swigDelegate6 = new SwigDelegateCAseDLPNTableRecord_6(SwigDirectorMethodsetGsNode);
			if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
				swigDelegate7 = new SwigDelegateCAseDLPNTableRecord_7(SwigDirectorMethodgsNode);
			if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
				swigDelegate8 = new SwigDelegateCAseDLPNTableRecord_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
			if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
				swigDelegate9 = new SwigDelegateCAseDLPNTableRecord_9(SwigDirectorMethodsubRegenSupportFlags);
			if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
				swigDelegate10 = new SwigDelegateCAseDLPNTableRecord_10(SwigDirectorMethodsetOwnerId);
			if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
				swigDelegate11 = new SwigDelegateCAseDLPNTableRecord_11(SwigDirectorMethodsubOpen);
			if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
				swigDelegate12 = new SwigDelegateCAseDLPNTableRecord_12(SwigDirectorMethodsubClose);
			if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
				swigDelegate13 = new SwigDelegateCAseDLPNTableRecord_13(SwigDirectorMethodsubErase);
			if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
				swigDelegate14 = new SwigDelegateCAseDLPNTableRecord_14(SwigDirectorMethodsubHandOverTo);
			// The three subSwapIdWith overloads differ only in arity: three, two and one
			// parameters. swigMethodTypes15, 16 and 17 are what let each one be detected and
			// connected on its own, so a subclass overriding only the one-argument form fills just
			// swigDelegate17.
			if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
				swigDelegate15 = new SwigDelegateCAseDLPNTableRecord_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
			if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
				swigDelegate16 = new SwigDelegateCAseDLPNTableRecord_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
			if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
				swigDelegate17 = new SwigDelegateCAseDLPNTableRecord_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
			if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
				swigDelegate18 = new SwigDelegateCAseDLPNTableRecord_18(SwigDirectorMethodaudit);
			if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
				swigDelegate19 = new SwigDelegateCAseDLPNTableRecord_19(SwigDirectorMethoddxfIn);
			if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
				swigDelegate20 = new SwigDelegateCAseDLPNTableRecord_20(SwigDirectorMethoddxfOut);
			if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
				swigDelegate21 = new SwigDelegateCAseDLPNTableRecord_21(SwigDirectorMethoddwgInFields);
			if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
				swigDelegate22 = new SwigDelegateCAseDLPNTableRecord_22(SwigDirectorMethoddwgOutFields);
			if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
				swigDelegate23 = new SwigDelegateCAseDLPNTableRecord_23(SwigDirectorMethoddxfInFields);
			if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
				swigDelegate24 = new SwigDelegateCAseDLPNTableRecord_24(SwigDirectorMethoddxfOutFields);
			if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
				swigDelegate25 = new SwigDelegateCAseDLPNTableRecord_25(SwigDirectorMethoddxfInFields_R12);
			if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
				swigDelegate26 = new SwigDelegateCAseDLPNTableRecord_26(SwigDirectorMethoddxfOutFields_R12);
			if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
				swigDelegate27 = new SwigDelegateCAseDLPNTableRecord_27(SwigDirectorMethodmergeStyle);
			if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
				swigDelegate28 = new SwigDelegateCAseDLPNTableRecord_28(SwigDirectorMethodxData);
			if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
				swigDelegate29 = new SwigDelegateCAseDLPNTableRecord_29(SwigDirectorMethodsetXData);
			if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
				swigDelegate30 = new SwigDelegateCAseDLPNTableRecord_30(SwigDirectorMethodapplyPartialUndo);
			if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
				swigDelegate31 = new SwigDelegateCAseDLPNTableRecord_31(SwigDirectorMethodaddPersistentReactor);
			if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
				swigDelegate32 = new SwigDelegateCAseDLPNTableRecord_32(SwigDirectorMethodremovePersistentReactor);
			if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
				swigDelegate33 = new SwigDelegateCAseDLPNTableRecord_33(SwigDirectorMethodrecvPropagateModify);
			if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
				swigDelegate34 = new SwigDelegateCAseDLPNTableRecord_34(SwigDirectorMethodxmitPropagateModify);
			if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
				swigDelegate35 = new SwigDelegateCAseDLPNTableRecord_35(SwigDirectorMethodappendToOwner);
			if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
				swigDelegate36 = new SwigDelegateCAseDLPNTableRecord_36(SwigDirectorMethodcopied);
			// erased has two overloads, with and without the erasing flag, and they are detected
			// and connected to slots 37 and 38 separately.
			if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
				swigDelegate37 = new SwigDelegateCAseDLPNTableRecord_37(SwigDirectorMethoderased__SWIG_0);
			if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
				swigDelegate38 = new SwigDelegateCAseDLPNTableRecord_38(SwigDirectorMethoderased__SWIG_1);
			if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
				swigDelegate39 = new SwigDelegateCAseDLPNTableRecord_39(SwigDirectorMethodgoodbye);
			if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
				swigDelegate40 = new SwigDelegateCAseDLPNTableRecord_40(SwigDirectorMethodopenedForModify);
			if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
				swigDelegate41 = new SwigDelegateCAseDLPNTableRecord_41(SwigDirectorMethodmodified);
			if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
				swigDelegate42 = new SwigDelegateCAseDLPNTableRecord_42(SwigDirectorMethodsubObjModified);
			if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
				swigDelegate43 = new SwigDelegateCAseDLPNTableRecord_43(SwigDirectorMethodmodifyUndone);
			if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
				swigDelegate44 = new SwigDelegateCAseDLPNTableRecord_44(SwigDirectorMethodmodifiedXData);
			if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
				swigDelegate45 = new SwigDelegateCAseDLPNTableRecord_45(SwigDirectorMethodunappended);
			if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
				swigDelegate46 = new SwigDelegateCAseDLPNTableRecord_46(SwigDirectorMethodreappended);
			if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
				swigDelegate47 = new SwigDelegateCAseDLPNTableRecord_47(SwigDirectorMethodobjectClosed);
			if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
				swigDelegate48 = new SwigDelegateCAseDLPNTableRecord_48(SwigDirectorMethodmodifiedGraphics);
			if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
				swigDelegate49 = new SwigDelegateCAseDLPNTableRecord_49(SwigDirectorMethodcopyMeFrom);
			// The two getObjectSaveVersion overloads are told apart by the by-ref MaintReleaseVer
			// entry in swigMethodTypes50; the one-argument form uses swigMethodTypes51.
			if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
				swigDelegate50 = new SwigDelegateCAseDLPNTableRecord_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
			if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
				swigDelegate51 = new SwigDelegateCAseDLPNTableRecord_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
			if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
				swigDelegate52 = new SwigDelegateCAseDLPNTableRecord_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
			if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
				swigDelegate53 = new SwigDelegateCAseDLPNTableRecord_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
			if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
				swigDelegate54 = new SwigDelegateCAseDLPNTableRecord_54(SwigDirectorMethodcomposeForLoad);
			if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
				swigDelegate55 = new SwigDelegateCAseDLPNTableRecord_55(SwigDirectorMethoddrawable);
			if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
				swigDelegate56 = new SwigDelegateCAseDLPNTableRecord_56(SwigDirectorMethodsetField);
			if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
				swigDelegate57 = new SwigDelegateCAseDLPNTableRecord_57(SwigDirectorMethodremoveField__SWIG_0);
			if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
				swigDelegate58 = new SwigDelegateCAseDLPNTableRecord_58(SwigDirectorMethodremoveField__SWIG_1);
			if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
				swigDelegate59 = new SwigDelegateCAseDLPNTableRecord_59(SwigDirectorMethodsaveAsClass);
			if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
				swigDelegate60 = new SwigDelegateCAseDLPNTableRecord_60(SwigDirectorMethodsubGetClassID);
			// The argument order must match the native connect function exactly. Position, not
			// name, decides which native virtual method each delegate serves.
			TD_DbCoreIntegrated_GlobalsPINVOKE.CAseDLPNTableRecord_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
		}

		/// <summary>
		/// Answers whether the runtime type has its own declaration of the method with exactly
		/// these parameter types. GetMethod searches public and non-public instance methods up the
		/// hierarchy. The method counts as overridden only when the type declaring the found method
		/// is a strict subclass of this class.
		/// </summary>
		private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
			System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
			// Example: for a subclass Foo overriding audit(OdDbAuditInfo), DeclaringType is Foo
			// and the result is true. For a plain CAseDLPNTableRecord the declaring type is this
			// class or a base class, and IsSubclassOf is false for a type compared with itself, so
			// the result is false.
			bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CAseDLPNTableRecord));
			return hasDerivedMethod;
		}

		/// <summary>
		/// The trampolines below run when native code calls a connected virtual method. They wrap
		/// the raw pointer arguments, call the virtual C# method so the subclass override runs, and
		/// turn the managed result back into a raw pointer. Here protocolClass is wrapped with
		/// GetRXObject's last flag false, and the Handle of the returned object is what native code
		/// receives.
		/// </summary>
		private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
			return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass > (protocolClass, false, false))).Handle;
		}

		/// <summary>
		/// isA is called through the virtual method, so the subclass's own isA runs, and its result
		/// is reduced to the native pointer held in the wrapper's handle.
		/// </summary>
		private IntPtr SwigDirectorMethodisA() {
			return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
		}

		/// <summary>
		/// Void trampolines like this one wrap the override call in a catch chain. The named
		/// library error types are reported to the native side through throw_native_OdError, and
		/// any other managed exception is reported as its ToString text. The chain runs from the
		/// named types down to Exception, which must stay last so it catches only what the others
		/// leave.
		/// </summary>
		private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
			try {
				copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxObject > (pSource, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				// ToString carries the exception type, message and stack trace as text. The
				// exception object itself does not go to native code.
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The enum result is cast to int because the native callback carries it as int. subOpen,
		/// subErase, the filer In methods and mergeStyle use the same cast.
		/// </summary>
		private int SwigDirectorMethoddrawableType() {
			return (int)drawableType();
		}

		private bool SwigDirectorMethodisPersistent() {
			return isPersistent();
		}

		/// <summary>
		/// Methods that return a value and still report errors wrap their body in an immediately
		/// invoked Func&lt;IntPtr&gt;. Every catch ends in a throw so the lambda has an exit on
		/// every path, and if the native-error helper returns normally, the same exception is
		/// rethrown. Here the returned OdDbStub wrapper is reduced to its Handle.
		/// </summary>
		private IntPtr SwigDirectorMethodid() {
			return new Func<IntPtr>(() => {
				try {
					global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
					return ret;
				}
				catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
					TD_DbCoreIntegrated_Globals.throw_native_OdError(e);;
					throw e;
				}
				catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
					TD_DbCoreIntegrated_Globals.throw_native_OdError(e);;
					throw e;
				}
				catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
					TD_DbCoreIntegrated_Globals.throw_native_OdError(e);;
					throw e;
				}
				catch (Exception e) {
					TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());;
					throw e;
				}
			}
			)();
		}

		/// <summary>
		/// The cache pointer is wrapped as OdGsCache before the override runs, and failures go
		/// through the same catch chain as copyFrom.
		/// </summary>
		private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
			try {
				setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdGsCache > (pNode, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// gsNode returns the override's cache reduced to its native pointer, with no catch chain
		/// around the call.
		/// </summary>
		private IntPtr SwigDirectorMethodgsNode() {
			return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
		}

		/// <summary>
		/// The viewport-draw pointer is wrapped as OdGiViewportDraw, and the override's uint flags
		/// are returned unchanged, since the delegate already uses uint.
		/// </summary>
		private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
			return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw > (vd, false, false));
		}

		private uint SwigDirectorMethodsubRegenSupportFlags() {
			return subRegenSupportFlags();
		}

		/// <summary>
		/// Unlike the other id-taking trampolines, which pass false, this one and removeField by id
		/// build the OdDbObjectId wrapper with true as the second constructor argument.
		/// </summary>
		private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
			try {
				setOwnerId(new OdDbObjectId(ownerId, true));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The mode arrives as an int and is cast to OdDb_OpenMode. An int that matches no named
		/// member still casts without error, so the override sees whatever value native code sent.
		/// Its result goes back as int.
		/// </summary>
		private int SwigDirectorMethodsubOpen(int mode) {
			return (int)subOpen((OdDb_OpenMode)mode);
		}

		private void SwigDirectorMethodsubClose() {
			try {
				subClose();
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The erasing flag passes through as bool, and the override's result is cast to int for
		/// native code.
		/// </summary>
		private int SwigDirectorMethodsubErase(bool erasing) {
			return (int)subErase(erasing);
		}

		/// <summary>
		/// The pointer of the object taking over is wrapped as OdDbObject before the override runs.
		/// </summary>
		private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
			try {
				subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbObject > (pNewObject, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The id arrives as a pointer and is wrapped in a new OdDbObjectId with false as second
		/// argument, and both flags pass through unchanged. Each of the three subSwapIdWith
		/// trampolines calls the C# overload of the same arity, so each native overload reaches the
		/// matching override.
		/// </summary>
		private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
			try {
				subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
			try {
				subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
			try {
				subSwapIdWith(new OdDbObjectId(otherId, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// A zero pointer becomes null, so the override receives null rather than a wrapper around
		/// an empty address. composeForLoad treats its audit info the same way.
		/// </summary>
		private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
			try {
				audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// dxfIn returns an int-cast result with no catch chain, while dxfOut below is void and
		/// goes through the catch chain, so the two report failures differently.
		/// </summary>
		private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
			return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbDxfFiler > (pFiler, false, false));
		}

		private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
			try {
				dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbDxfFiler > (pFiler, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The filer pointers are wrapped with their own filer types, OdDbDwgFiler or OdDbDxfFiler,
		/// matching the parameter types in swigMethodTypes19 to 26. The In methods return an int
		/// result, and the Out methods are void with the catch chain.
		/// </summary>
		private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
			return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbDwgFiler > (pFiler, false, false));
		}

		private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
			try {
				dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbDwgFiler > (pFiler, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
			return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbDxfFiler > (pFiler, false, false));
		}

		private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
			try {
				dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbDxfFiler > (pFiler, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The R12 pair follows the same In and Out split as the DXF field methods above, with the
		/// filer wrapped as OdDbDxfFiler.
		/// </summary>
		private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
			return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbDxfFiler > (pFiler, false, false));
		}

		private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
			try {
				dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbDxfFiler > (pFiler, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		private int SwigDirectorMethodmergeStyle() {
			return (int)mergeStyle();
		}

		/// <summary>
		/// The application name arrives as a managed string, and the override's result buffer is
		/// returned as its native pointer through OdResBuf.getCPtr.
		/// </summary>
		private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
			return OdResBuf.getCPtr(xData(regappName)).Handle;
		}

		/// <summary>
		/// The result-buffer pointer is wrapped as OdResBuf before the override stores it.
		/// </summary>
		private void SwigDirectorMethodsetXData(IntPtr pRb) {
			try {
				setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdResBuf > (pRb, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Both pointers are wrapped before the call, the undo filer as OdDbDwgFiler and the class
		/// object as OdRxClass, in the order the native callback delivers them.
		/// </summary>
		private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
			try {
				applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbDwgFiler > (pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass > (pClassObj, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The reactor id is wrapped with false as the second argument, as in
		/// removePersistentReactor below.
		/// </summary>
		private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
			try {
				addPersistentReactor(new OdDbObjectId(objId, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
			try {
				removePersistentReactor(new OdDbObjectId(objId, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The sub-object pointer is wrapped as OdDbObject, and errors go through the usual catch
		/// chain.
		/// </summary>
		private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
			try {
				recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbObject > (pSubObj, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		private void SwigDirectorMethodxmitPropagateModify() {
			try {
				xmitPropagateModify();
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// appendToOwner takes its id mapping by reference, so the override may replace it and the
		/// change has to reach the native caller. The packed idMap pointer is split into the
		/// original mapping pointer and a handle for writing a new one back, and the override
		/// receives a wrapper for the original. The finally block compares pointers after the call
		/// and writes back only on change.
		/// </summary>
		private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
			IntPtr swigCPtrOriginal_idMap, swigCPtrUpdated_idMap;
			// Unpacking happens before the try block so both halves are in scope for the finally
			// block, and it has to precede any use of idMap.
			QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swigCPtrOriginal_idMap, out swigCPtrUpdated_idMap);
			// This wrapper is built with GetRXObject flags false, true, where the argument
			// wrappers in the call below use false, false.
			OdDbIdMapping idMapInstance = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbIdMapping > (swigCPtrOriginal_idMap, false, true);
			try {
				// The id pair is wrapped from its pointer with false, the owner as OdDbObject, and
				// idMapInstance is passed by ref, which is why swigMethodTypes35 lists
				// OdDbIdMapping with MakeByRefType.
				appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbObject > (pOwnerObject, false, false), ref idMapInstance);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
			finally {
				// Runs even when the override throws. Example: if the override assigns a different
				// mapping, this handle differs from swigCPtrOriginal_idMap and the update function
				// is called with the new pointer. If it leaves the reference alone, both are equal
				// and nothing is written back.
				IntPtr swigCPtrNew_idMap = OdDbIdMapping.getCPtr(idMapInstance).Handle;
				if (swigCPtrOriginal_idMap != swigCPtrNew_idMap) {
					QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigCPtrUpdated_idMap, swigCPtrNew_idMap);
				}
				// Freed on every path, changed or not, so the packed data must not be used after
				// this line.
				QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
			}
		}

		/// <summary>
		/// Both the original and the new object pointer are wrapped as OdDbObject, in the order
		/// native code passes them.
		/// </summary>
		private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
			try {
				copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbObject > (pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbObject > (pNewObject, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The overload with the erasing flag and the one without it map to slots 37 and 38 and
		/// call the C# overload with the same parameters.
		/// </summary>
		private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
			try {
				erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbObject > (pObject, false, false), erasing);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
			try {
				erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbObject > (pObject, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// goodbye, openedForModify, modified, modifyUndone, modifiedXData, unappended, reappended
		/// and modifiedGraphics all follow this single-object pattern: wrap the pointer as
		/// OdDbObject, call the override, report failures.
		/// </summary>
		private void SwigDirectorMethodgoodbye(IntPtr pObject) {
			try {
				goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbObject > (pObject, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
			try {
				openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbObject > (pObject, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		private void SwigDirectorMethodmodified(IntPtr pObject) {
			try {
				modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbObject > (pObject, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The modified object and its sub-object are wrapped separately and passed in the order
		/// native code sends them.
		/// </summary>
		private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
			try {
				subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbObject > (pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbObject > (pSubObj, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
			try {
				modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbObject > (pObject, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
			try {
				modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbObject > (pObject, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		private void SwigDirectorMethodunappended(IntPtr pObject) {
			try {
				unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbObject > (pObject, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		private void SwigDirectorMethodreappended(IntPtr pObject) {
			try {
				reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbObject > (pObject, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// objectClosed receives an id rather than an object pointer, wrapped in an OdDbObjectId
		/// with false as second argument.
		/// </summary>
		private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
			try {
				objectClosed(new OdDbObjectId(objectId, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
			try {
				modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbObject > (pObject, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The source is wrapped as a plain OdRxObject, as in copyFrom, so the override has to
		/// check its type itself.
		/// </summary>
		private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
			try {
				copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxObject > (pSource, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Calls the two-argument getObjectSaveVersion with the filer wrapped as OdDbFiler, passes
		/// pMaintVer as its out argument, and casts the returned save version to int.
		/// </summary>
		private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
			return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbFiler > (pFiler, false, false), out pMaintVer);
		}

		private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
			return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbFiler > (pFiler, false, false));
		}

		/// <summary>
		/// The int version is cast to DwgVersion and the replacement id wrapped with false.
		/// exchangeXData is passed as the override's out argument, and the returned object is
		/// reduced to its pointer through OdDbObject.getCPtr.
		/// </summary>
		private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
			return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
		}

		/// <summary>
		/// Same as the three-argument form, with an extra save-format int cast to OdDb_SaveType
		/// first. The order format, then version matches delegate 53 and swigMethodTypes53.
		/// </summary>
		private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
			return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
		}

		/// <summary>
		/// Both ints are cast to their enums before the call, and a zero audit-info pointer becomes
		/// null as in audit.
		/// </summary>
		private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
			try {
				composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
			}
			catch (Exception e) {
				TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The drawable returned by the override is reduced to its native pointer through
		/// OdGiDrawable.getCPtr.
		/// </summary>
		private IntPtr SwigDirectorMethoddrawable() {
			return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
		}

		/// <summary>
		/// Uses the same Func wrapper as id, because it returns a value and still reports errors.
		/// The field pointer is wrapped as OdDbField, and the override's returned OdDbObjectId is
		/// reduced to its pointer.
		/// </summary>
		private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
			return new Func<IntPtr>(() => {
				try {
					global::System.IntPtr ret = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbField > (pField, false, false))).Handle;
					return ret;
				}
				catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
					TD_DbCoreIntegrated_Globals.throw_native_OdError(e);;
					throw e;
				}
				catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
					TD_DbCoreIntegrated_Globals.throw_native_OdError(e);;
					throw e;
				}
				catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
					TD_DbCoreIntegrated_Globals.throw_native_OdError(e);;
					throw e;
				}
				catch (Exception e) {
					TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());;
					throw e;
				}
			}
			)();
		}

		/// <summary>
		/// There are two removeField overloads. This one removes by id and returns an int-cast
		/// result with no catch chain, and the one below removes by name and returns an id pointer
		/// inside the Func wrapper.
		/// </summary>
		private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
			return (int)removeField(new OdDbObjectId(fieldId, true));
		}

		private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
			return new Func<IntPtr>(() => {
				try {
					global::System.IntPtr ret = OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
					return ret;
				}
				catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
					TD_DbCoreIntegrated_Globals.throw_native_OdError(e);;
					throw e;
				}
				catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
					TD_DbCoreIntegrated_Globals.throw_native_OdError(e);;
					throw e;
				}
				catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
					TD_DbCoreIntegrated_Globals.throw_native_OdError(e);;
					throw e;
				}
				catch (Exception e) {
					TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());;
					throw e;
				}
			}
			)();
		}

		/// <summary>
		/// The class pointer is wrapped as OdRxClass, and the class the override returns goes back
		/// as its native pointer.
		/// </summary>
		private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
			return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Kernel.TD_RootIntegrated.OdRxClass > (pClass, false, false))).Handle;
		}

		/// <summary>
		/// The class-id pointer passes through untouched as IntPtr, so the override works on the
		/// raw native address, and its result is cast to int. This is why swigMethodTypes60 lists
		/// typeof(IntPtr).
		/// </summary>
		private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
			return (int)subGetClassID(pClsid);
		}

		/// <summary>
		/// Parameter-type lists used by SwigDerivedClassHasMethod, one per callback slot with the
		/// same number. They are static, so all instances share them, and the code here only reads
		/// them.
		/// </summary>
		private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
		/// <summary>
		/// An empty array is how reflection asks for the overload with no parameters.
		/// </summary>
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
		/// <summary>
		/// The three subSwapIdWith lists differ only in length, which is enough for GetMethod to
		/// pick the right overload.
		/// </summary>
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
		/// MakeByRefType marks the ref parameter. Without it reflection would look for an
		/// appendToOwner that takes OdDbIdMapping by value and would not find the override.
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
		/// Reflection treats out parameters as by-ref types, so the out MaintReleaseVer is listed
		/// with MakeByRefType as well.
		/// </summary>
		private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
		private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(OdDbFiler) };
		/// <summary>
		/// The out exchangeXData flag of both decomposeForSave overloads is likewise listed as a
		/// by-ref bool.
		/// </summary>
		private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
		private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
		private static System.Type[] swigMethodTypes54 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
		private static System.Type[] swigMethodTypes55 = new System.Type[] {  };
		private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(string), typeof(OdDbField) };
		private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(OdDbObjectId) };
		private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(string) };
		private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
		/// <summary>
		/// subGetClassID is matched by its raw IntPtr parameter, the same type its trampoline
		/// passes through.
		/// </summary>
		private static System.Type[] swigMethodTypes60 = new System.Type[] { typeof(IntPtr) };
	}
}
