/*
 * Wraps a native OdDbUCSTable object for managed code and lets managed subclasses override its
 * virtual methods. Outgoing calls go through TD_DbCoreIntegrated_GlobalsPINVOKE with the held
 * native pointer. After most of those calls, any error the native side recorded is rethrown as a
 * managed exception. For the opposite direction, SwigDirectorConnect uses reflection to find which
 * of seventy virtual methods a derived class declares, wraps each one in a delegate, and registers
 * them all with the native object. The native object then calls back through the private
 * SwigDirectorMethod adapters, which turn raw pointers into wrapper objects, run the managed
 * method, and return results or translated errors as raw values.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated
{
    using System;
    using System.Runtime.InteropServices;

    public class OdDbUCSTable : OdDbSymbolTable
    {
        /// <summary>
        /// Native address of the wrapped object at this class's level, paired with this wrapper.
        /// Passing a HandleRef instead of a bare IntPtr keeps the wrapper from being collected
        /// while a native call is still using the pointer. Dispose sets it to a zero handle, and
        /// the zero handle is what stops a second Dispose from deleting the object again.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Callback delegates handed to the native object, one per overridable virtual method,
        /// numbered like swigMethodTypes and the SwigDelegateOdDbUCSTable types. They are kept in
        /// fields because native code holds only function pointers to them. A delegate that was
        /// only a local could be garbage collected while the native side still calls it. A field
        /// stays null when the derived class does not declare that method, and null is what gets
        /// registered for it.
        /// </summary>
        private SwigDelegateOdDbUCSTable_0 swigDelegate0;
        private SwigDelegateOdDbUCSTable_1 swigDelegate1;
        private SwigDelegateOdDbUCSTable_2 swigDelegate2;
        private SwigDelegateOdDbUCSTable_3 swigDelegate3;
        private SwigDelegateOdDbUCSTable_4 swigDelegate4;
        private SwigDelegateOdDbUCSTable_5 swigDelegate5;
        private SwigDelegateOdDbUCSTable_6 swigDelegate6;
        private SwigDelegateOdDbUCSTable_7 swigDelegate7;
        private SwigDelegateOdDbUCSTable_8 swigDelegate8;
        private SwigDelegateOdDbUCSTable_9 swigDelegate9;
        private SwigDelegateOdDbUCSTable_10 swigDelegate10;
        private SwigDelegateOdDbUCSTable_11 swigDelegate11;
        private SwigDelegateOdDbUCSTable_12 swigDelegate12;
        private SwigDelegateOdDbUCSTable_13 swigDelegate13;
        private SwigDelegateOdDbUCSTable_14 swigDelegate14;
        private SwigDelegateOdDbUCSTable_15 swigDelegate15;
        private SwigDelegateOdDbUCSTable_16 swigDelegate16;
        private SwigDelegateOdDbUCSTable_17 swigDelegate17;
        private SwigDelegateOdDbUCSTable_18 swigDelegate18;
        private SwigDelegateOdDbUCSTable_19 swigDelegate19;
        private SwigDelegateOdDbUCSTable_20 swigDelegate20;
        private SwigDelegateOdDbUCSTable_21 swigDelegate21;
        private SwigDelegateOdDbUCSTable_22 swigDelegate22;
        private SwigDelegateOdDbUCSTable_23 swigDelegate23;
        private SwigDelegateOdDbUCSTable_24 swigDelegate24;
        private SwigDelegateOdDbUCSTable_25 swigDelegate25;
        private SwigDelegateOdDbUCSTable_26 swigDelegate26;
        private SwigDelegateOdDbUCSTable_27 swigDelegate27;
        private SwigDelegateOdDbUCSTable_28 swigDelegate28;
        private SwigDelegateOdDbUCSTable_29 swigDelegate29;
        private SwigDelegateOdDbUCSTable_30 swigDelegate30;
        private SwigDelegateOdDbUCSTable_31 swigDelegate31;
        private SwigDelegateOdDbUCSTable_32 swigDelegate32;
        private SwigDelegateOdDbUCSTable_33 swigDelegate33;
        private SwigDelegateOdDbUCSTable_34 swigDelegate34;
        private SwigDelegateOdDbUCSTable_35 swigDelegate35;
        private SwigDelegateOdDbUCSTable_36 swigDelegate36;
        private SwigDelegateOdDbUCSTable_37 swigDelegate37;
        private SwigDelegateOdDbUCSTable_38 swigDelegate38;
        private SwigDelegateOdDbUCSTable_39 swigDelegate39;
        private SwigDelegateOdDbUCSTable_40 swigDelegate40;
        private SwigDelegateOdDbUCSTable_41 swigDelegate41;
        private SwigDelegateOdDbUCSTable_42 swigDelegate42;
        private SwigDelegateOdDbUCSTable_43 swigDelegate43;
        private SwigDelegateOdDbUCSTable_44 swigDelegate44;
        private SwigDelegateOdDbUCSTable_45 swigDelegate45;
        private SwigDelegateOdDbUCSTable_46 swigDelegate46;
        private SwigDelegateOdDbUCSTable_47 swigDelegate47;
        private SwigDelegateOdDbUCSTable_48 swigDelegate48;
        private SwigDelegateOdDbUCSTable_49 swigDelegate49;
        private SwigDelegateOdDbUCSTable_50 swigDelegate50;
        private SwigDelegateOdDbUCSTable_51 swigDelegate51;
        private SwigDelegateOdDbUCSTable_52 swigDelegate52;
        private SwigDelegateOdDbUCSTable_53 swigDelegate53;
        private SwigDelegateOdDbUCSTable_54 swigDelegate54;
        private SwigDelegateOdDbUCSTable_55 swigDelegate55;
        private SwigDelegateOdDbUCSTable_56 swigDelegate56;
        private SwigDelegateOdDbUCSTable_57 swigDelegate57;
        private SwigDelegateOdDbUCSTable_58 swigDelegate58;
        private SwigDelegateOdDbUCSTable_59 swigDelegate59;
        private SwigDelegateOdDbUCSTable_60 swigDelegate60;
        private SwigDelegateOdDbUCSTable_61 swigDelegate61;
        private SwigDelegateOdDbUCSTable_62 swigDelegate62;
        private SwigDelegateOdDbUCSTable_63 swigDelegate63;
        private SwigDelegateOdDbUCSTable_64 swigDelegate64;
        private SwigDelegateOdDbUCSTable_65 swigDelegate65;
        private SwigDelegateOdDbUCSTable_66 swigDelegate66;
        private SwigDelegateOdDbUCSTable_67 swigDelegate67;
        private SwigDelegateOdDbUCSTable_68 swigDelegate68;
        private SwigDelegateOdDbUCSTable_69 swigDelegate69;
        private object locker = new();

        /// <summary>
        /// Hidden from IntelliSense because it is meant for the interop layer, not for application
        /// code. The base class receives the pointer returned by OdDbUCSTable_SWIGUpcast, while
        /// this class keeps the unconverted cPtr. The two layers can therefore hold different
        /// addresses for the same native object, and calls made from this class must use swigCPtr.
        /// cMemoryOwn goes to the base class, and Dispose later reads it as swigCMemOwn.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbUCSTable(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUCSTable_SWIGUpcast(cPtr), cMemoryOwn)
        {
            // Stored after the base constructor has run, so the base sees the converted pointer
            // and this level sees the original one.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Used by other wrappers and by the callback adapters to get the raw pointer to pass into
        /// native calls. It is static so that a null wrapper can be passed in.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbUCSTable obj)
        {
            // A null wrapper becomes a HandleRef with no owner and IntPtr.Zero. Native code then
            // receives a null pointer instead of the caller getting a NullReferenceException. For
            // example, OdDbSymbolTableRecord.getCPtr(null).Handle used by the getAt adapters
            // yields zero when an override returns null.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Releases the native object at most once and then hands disposal on to the base class.
        /// The whole sequence runs under one lock on this instance, so two threads disposing
        /// together cannot both see a non-zero handle and both delete.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    // The native delete only happens when this wrapper owns the memory. A wrapper
                    // built with cMemoryOwn false, for example around a pointer passed in by
                    // native code, only drops its pointer.
                    if (swigCMemOwn)
                    {
                        // The ownership flag is cleared before delete_OdDbUCSTable is called. If
                        // the delete leads back into Dispose, the nested call sees no ownership
                        // and does not free the object a second time.
                        swigCMemOwn = false;
                        TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbUCSTable(swigCPtr);
                    }
                    // Setting the handle to zero makes later calls to Dispose skip the whole
                    // block. getCPtr on a disposed wrapper then returns IntPtr.Zero instead of a
                    // freed address.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                // Called whether or not a native object was released here, so the base class can
                // clear its own converted pointer and ownership state.
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// Converts any OdRxObject wrapper to an OdDbUCSTable wrapper through the native cast
        /// function. The native function receives the raw pointer from OdRxObject.getCPtr, so a
        /// null pObj arrives there as a zero pointer. The returned wrapper is built by
        /// Helpers.GetRXObject from whatever pointer the native cast returns.
        /// </summary>
        public static OdDbUCSTable cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj)
        {
            OdDbUCSTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbUCSTable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUCSTable_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            // Native code cannot throw across the interop boundary. Errors it hits are recorded as
            // a pending exception, and the check right after the call turns that record into a
            // managed exception. Without it, ret would be returned as if the call had succeeded.
            // The same check follows the native call in desc, isA, queryX, SubGetClassID,
            // getRealClassName and createObject.
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static, so it needs no instance. It returns the runtime class descriptor that the native
        /// side keeps for this table type, and isA on a table of exactly this type is expected to
        /// match it.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc()
        {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUCSTable_desc(), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the class descriptor of the actual native object. A managed subclass can
        /// override this method, and the native side then reaches that override through
        /// SwigDirectorMethodisA.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA()
        {
            // When a derived managed class declares isA, the call goes to the explicitly qualified
            // native entry, otherwise to the plain one. A base call from an override therefore
            // reaches the native implementation instead of being dispatched back to the override.
            // On a plain OdDbUCSTable the check is false, because the declaring type is not a
            // subclass.
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUCSTable_isASwigExplicitOdDbUCSTable(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUCSTable_isA(swigCPtr), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Asks the native object for the protocol extension registered for protocolClass. It uses
        /// the same explicit-or-plain choice as isA, here based on swigMethodTypes0, which holds
        /// the single OdRxClass parameter. A null protocolClass reaches native code as a zero
        /// pointer through OdRxClass.getCPtr.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass)
        {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUCSTable_queryXSwigExplicitOdDbUCSTable(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUCSTable_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes pClsid to native code unchanged, with no managed check. The caller must supply a
        /// pointer that is valid for whatever the native function writes. The native int result is
        /// cast to OdResult without range checking.
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult SubGetClassID(global::System.IntPtr pClsid)
        {
            int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUCSTable_SubGetClassID(swigCPtr, pClsid);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
        }

        /// <summary>
        /// Static and protected, and takes a raw native pointer instead of a wrapper. It can
        /// therefore be asked about any object address, including one for which no managed wrapper
        /// has been built yet.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr)
        {
            string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUCSTable_getRealClassName(ptr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static factory. The native side creates a new table object, and Helpers.GetRXObject
        /// wraps the returned pointer. The pending-exception check then surfaces any failure during
        /// creation before the wrapper is returned.
        /// </summary>
        public static OdDbUCSTable createObject()
        {
            OdDbUCSTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbUCSTable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUCSTable_createObject(), true, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Registers the managed overrides of this instance with the native object so that native
        /// virtual calls reach them. Each of the seventy checks pairs a method name with the
        /// swigMethodTypes array of the same index and builds the delegate of that index. Only
        /// methods actually declared by a derived class get a delegate. A plain OdDbUCSTable
        /// therefore registers seventy nulls.
        /// </summary>
        private void SwigDirectorConnect() {
            // Example: in a subclass that overrides queryX(OdRxClass), the check finds that
            // override and swigDelegate0 is bound to SwigDirectorMethodqueryX. Without the
            // override, swigDelegate0 stays null.
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdDbUCSTable_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdDbUCSTable_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateOdDbUCSTable_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateOdDbUCSTable_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateOdDbUCSTable_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateOdDbUCSTable_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateOdDbUCSTable_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateOdDbUCSTable_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateOdDbUCSTable_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateOdDbUCSTable_9(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateOdDbUCSTable_10(SwigDirectorMethodsetOwnerId);
            if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateOdDbUCSTable_11(SwigDirectorMethodsubOpen);
            if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateOdDbUCSTable_12(SwigDirectorMethodsubClose);
            if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateOdDbUCSTable_13(SwigDirectorMethodsubErase);
            if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateOdDbUCSTable_14(SwigDirectorMethodsubHandOverTo);
            // subSwapIdWith has three overloads, with three, two and one parameters. Each has its
            // own types array (15, 16 and 17) and its own adapter, so overriding one overload only
            // registers that one.
            if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateOdDbUCSTable_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
            if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateOdDbUCSTable_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
            if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateOdDbUCSTable_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
            if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateOdDbUCSTable_18(SwigDirectorMethodaudit);
            if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateOdDbUCSTable_19(SwigDirectorMethoddxfIn);
            if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateOdDbUCSTable_20(SwigDirectorMethoddxfOut);
            if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateOdDbUCSTable_21(SwigDirectorMethoddwgInFields);
            if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateOdDbUCSTable_22(SwigDirectorMethoddwgOutFields);
            if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateOdDbUCSTable_23(SwigDirectorMethoddxfInFields);
            if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateOdDbUCSTable_24(SwigDirectorMethoddxfOutFields);
            if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateOdDbUCSTable_25(SwigDirectorMethoddxfInFields_R12);
            if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateOdDbUCSTable_26(SwigDirectorMethoddxfOutFields_R12);
            if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateOdDbUCSTable_27(SwigDirectorMethodmergeStyle);
            if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateOdDbUCSTable_28(SwigDirectorMethodxData);
            if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
                swigDelegate29 = new SwigDelegateOdDbUCSTable_29(SwigDirectorMethodsetXData);
            if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
                swigDelegate30 = new SwigDelegateOdDbUCSTable_30(SwigDirectorMethodapplyPartialUndo);
            if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
                swigDelegate31 = new SwigDelegateOdDbUCSTable_31(SwigDirectorMethodaddPersistentReactor);
            if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
                swigDelegate32 = new SwigDelegateOdDbUCSTable_32(SwigDirectorMethodremovePersistentReactor);
            if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
                swigDelegate33 = new SwigDelegateOdDbUCSTable_33(SwigDirectorMethodrecvPropagateModify);
            if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
                swigDelegate34 = new SwigDelegateOdDbUCSTable_34(SwigDirectorMethodxmitPropagateModify);
            if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
                swigDelegate35 = new SwigDelegateOdDbUCSTable_35(SwigDirectorMethodappendToOwner);
            if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
                swigDelegate36 = new SwigDelegateOdDbUCSTable_36(SwigDirectorMethodcopied);
            // The two erased overloads are told apart only by swigMethodTypes37 (object and bool)
            // and swigMethodTypes38 (object only).
            if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
                swigDelegate37 = new SwigDelegateOdDbUCSTable_37(SwigDirectorMethoderased__SWIG_0);
            if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
                swigDelegate38 = new SwigDelegateOdDbUCSTable_38(SwigDirectorMethoderased__SWIG_1);
            if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
                swigDelegate39 = new SwigDelegateOdDbUCSTable_39(SwigDirectorMethodgoodbye);
            if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
                swigDelegate40 = new SwigDelegateOdDbUCSTable_40(SwigDirectorMethodopenedForModify);
            if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
                swigDelegate41 = new SwigDelegateOdDbUCSTable_41(SwigDirectorMethodmodified);
            if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
                swigDelegate42 = new SwigDelegateOdDbUCSTable_42(SwigDirectorMethodsubObjModified);
            if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
                swigDelegate43 = new SwigDelegateOdDbUCSTable_43(SwigDirectorMethodmodifyUndone);
            if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
                swigDelegate44 = new SwigDelegateOdDbUCSTable_44(SwigDirectorMethodmodifiedXData);
            if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
                swigDelegate45 = new SwigDelegateOdDbUCSTable_45(SwigDirectorMethodunappended);
            if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
                swigDelegate46 = new SwigDelegateOdDbUCSTable_46(SwigDirectorMethodreappended);
            if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
                swigDelegate47 = new SwigDelegateOdDbUCSTable_47(SwigDirectorMethodobjectClosed);
            if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
                swigDelegate48 = new SwigDelegateOdDbUCSTable_48(SwigDirectorMethodmodifiedGraphics);
            if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
                swigDelegate49 = new SwigDelegateOdDbUCSTable_49(SwigDirectorMethodcopyMeFrom);
            if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
                swigDelegate50 = new SwigDelegateOdDbUCSTable_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
            if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
                swigDelegate51 = new SwigDelegateOdDbUCSTable_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
            if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
                swigDelegate52 = new SwigDelegateOdDbUCSTable_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
            if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
                swigDelegate53 = new SwigDelegateOdDbUCSTable_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
            if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
                swigDelegate54 = new SwigDelegateOdDbUCSTable_54(SwigDirectorMethodcomposeForLoad);
            if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
                swigDelegate55 = new SwigDelegateOdDbUCSTable_55(SwigDirectorMethoddrawable);
            if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
                swigDelegate56 = new SwigDelegateOdDbUCSTable_56(SwigDirectorMethodsetField);
            if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
                swigDelegate57 = new SwigDelegateOdDbUCSTable_57(SwigDirectorMethodremoveField__SWIG_0);
            if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
                swigDelegate58 = new SwigDelegateOdDbUCSTable_58(SwigDirectorMethodremoveField__SWIG_1);
            if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
                swigDelegate59 = new SwigDelegateOdDbUCSTable_59(SwigDirectorMethodsaveAsClass);
            // The four getAt overloads map to swigMethodTypes60 to 63. The first two return a
            // record pointer and the last two return an object id pointer, which is why their
            // adapters differ.
            if (SwigDerivedClassHasMethod("getAt", swigMethodTypes60))
                swigDelegate60 = new SwigDelegateOdDbUCSTable_60(SwigDirectorMethodgetAt__SWIG_0);
            if (SwigDerivedClassHasMethod("getAt", swigMethodTypes61))
                swigDelegate61 = new SwigDelegateOdDbUCSTable_61(SwigDirectorMethodgetAt__SWIG_1);
            if (SwigDerivedClassHasMethod("getAt", swigMethodTypes62))
                swigDelegate62 = new SwigDelegateOdDbUCSTable_62(SwigDirectorMethodgetAt__SWIG_2);
            if (SwigDerivedClassHasMethod("getAt", swigMethodTypes63))
                swigDelegate63 = new SwigDelegateOdDbUCSTable_63(SwigDirectorMethodgetAt__SWIG_3);
            if (SwigDerivedClassHasMethod("has", swigMethodTypes64))
                swigDelegate64 = new SwigDelegateOdDbUCSTable_64(SwigDirectorMethodhas__SWIG_0);
            if (SwigDerivedClassHasMethod("has", swigMethodTypes65))
                swigDelegate65 = new SwigDelegateOdDbUCSTable_65(SwigDirectorMethodhas__SWIG_1);
            if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes66))
                swigDelegate66 = new SwigDelegateOdDbUCSTable_66(SwigDirectorMethodnewIterator__SWIG_0);
            if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes67))
                swigDelegate67 = new SwigDelegateOdDbUCSTable_67(SwigDirectorMethodnewIterator__SWIG_1);
            if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes68))
                swigDelegate68 = new SwigDelegateOdDbUCSTable_68(SwigDirectorMethodnewIterator__SWIG_2);
            if (SwigDerivedClassHasMethod("add", swigMethodTypes69))
                swigDelegate69 = new SwigDelegateOdDbUCSTable_69(SwigDirectorMethodadd);
            // All seventy delegates are passed in index order, null or not. The native function
            // tells them apart only by position, so the argument order must stay aligned with the
            // delegate numbering and the types arrays.
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUCSTable_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69);
        }

        /// <summary>
        /// Reports whether the runtime type of this instance declares or overrides the named method
        /// with exactly the listed parameter types.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
            // GetMethod searches the runtime type, including inherited members, for public or
            // non-public instance methods whose parameter types match methodTypes exactly. A
            // by-ref parameter only matches when the array entry was made with MakeByRefType.
            var methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // IsSubclassOf is false for OdDbUCSTable itself and for its base classes. Example: for
            // class T : OdDbUCSTable that overrides isA, the method found is T.isA, its declaring
            // type T is a subclass, and the result is true. If T does not override isA, the method
            // found is declared by OdDbUCSTable or a base class, and the result is false.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbUCSTable));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Native-to-managed callback for queryX. The incoming pointer is wrapped with
        /// Helpers.GetRXObject, the virtual queryX runs, and the result goes back as a raw handle.
        /// A null result becomes IntPtr.Zero through getCPtr.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Callback for isA. The descriptor returned by the override goes back as a raw pointer, or
        /// IntPtr.Zero when the override returns null.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Callback for copyFrom. The source pointer is wrapped as an OdRxObject before the virtual
        /// method is called.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
            // Managed exceptions must not cross into native code. The handlers are tried in order,
            // so OdEdEmptyInput and OdEdOtherInput are matched before the general OdError. Each is
            // passed to throw_native_OdError, and anything else is sent to the native side as the
            // text from ex.ToString(). The same four handlers appear in every void callback below.
            try {
                this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                // ToString includes the exception type, the message and the stack trace. A
                // non-OdError failure therefore reaches the native side only as that text.
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The enum returned by the override is returned to native code as its underlying int
        /// value.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
            return isPersistent();
        }

        /// <summary>
        /// Callback for id, returning the raw handle of the stub behind the object id. The work
        /// runs inside a lambda that returns IntPtr so that a translation path can sit inside a
        /// method that must return a value.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
            return new Func< IntPtr > ( () => {
                try {
                    return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
                    // Every path of a value-returning lambda must either return or throw. The
                    // rethrow after throw_native_OdError satisfies that rule, so the method still
                    // ends with an exception if the native helper returns normally.
                    throw ex;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (Exception ex) {
                    // The generic case sends the full text of the exception to native code before
                    // rethrowing. The same lambda-and-rethrow shape is used by setField,
                    // removeField by name, the two id-returning getAt overloads, and add.
                    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
                    throw ex;
                }
            }).Invoke();
        }

        /// <summary>
        /// Callback for setGsNode. The native node pointer is wrapped as OdGsCache before the
        /// override runs.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
            try {
                this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The OdGsCache returned by gsNode goes back as a raw handle, or IntPtr.Zero if it is
        /// null.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
        }

        /// <summary>
        /// The viewport-draw pointer is wrapped as OdGiViewportDraw. The uint returned by the
        /// override goes back unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return subRegenSupportFlags();
        }

        /// <summary>
        /// The native id is wrapped in a new OdDbObjectId with true as the second constructor
        /// argument. removeField by id is the only other callback here that passes true. The other
        /// id-taking callbacks pass false.
        /// </summary>
        private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
            try {
                this.setOwnerId(new OdDbObjectId(ownerId, true));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The native int is cast to OdDb_OpenMode, and the OdResult from the override is cast back
        /// to int. No range check is made either way, so an out-of-range value passes through as
        /// that enum value.
        /// </summary>
        private int SwigDirectorMethodsubOpen(int mode) {
            return (int)subOpen((OdDb_OpenMode)mode);
        }

        private void SwigDirectorMethodsubClose() {
            try {
                this.subClose();
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The erasing flag passes through unchanged, and the OdResult comes back as its int value.
        /// </summary>
        private int SwigDirectorMethodsubErase(bool erasing) {
            return (int)subErase(erasing);
        }

        /// <summary>
        /// Callback for subHandOverTo. The pointer to the object taking over is wrapped as
        /// OdDbObject.
        /// </summary>
        private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
            try {
                this.subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Three-argument subSwapIdWith callback. The other id is wrapped with false as the second
        /// constructor argument, and both flags are passed through unchanged.
        /// </summary>
        private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
            try {
                this.subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Two-argument subSwapIdWith callback, using the same id wrapping with one flag.
        /// </summary>
        private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
            try {
                this.subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// One-argument subSwapIdWith callback, wrapping only the id.
        /// </summary>
        private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
            try {
                this.subSwapIdWith(new OdDbObjectId(otherId, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// A zero audit-info pointer becomes a null argument, not a wrapper around address zero. A
        /// non-zero pointer is wrapped with false as the second constructor argument.
        /// </summary>
        private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
            try {
                this.audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The DXF filer pointer is wrapped as OdDbDxfFiler, and the OdResult from dxfIn returns as
        /// an int.
        /// </summary>
        private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
            return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
        }

        /// <summary>
        /// Void DXF write callback, with the same filer wrapping and the standard error
        /// translation.
        /// </summary>
        private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
            try {
                this.dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Wraps the pointer as OdDbDwgFiler. The OdResult from reading DWG fields returns as an
        /// int.
        /// </summary>
        private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
            return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
        }

        /// <summary>
        /// DWG field write callback. Errors from the override are translated rather than returned
        /// as a result code.
        /// </summary>
        private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
            try {
                this.dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// DXF field read callback. It follows the same wrap-call-cast pattern as dxfIn.
        /// </summary>
        private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
            return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
        }

        /// <summary>
        /// DXF field write callback, with the same error translation as the other void callbacks.
        /// </summary>
        private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
            try {
                this.dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// R12 variant of the DXF field read. It uses the same OdDbDxfFiler wrapping and int
        /// result.
        /// </summary>
        private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
            return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
        }

        /// <summary>
        /// R12 variant of the DXF field write.
        /// </summary>
        private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
            try {
                this.dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The enum from mergeStyle is returned as its int value.
        /// </summary>
        private int SwigDirectorMethodmergeStyle() {
            return (int)mergeStyle();
        }

        /// <summary>
        /// The native side passes a wide-character string, which LPWStr marshals to a managed
        /// string. The OdResBuf the override returns goes back as a raw handle, or zero for null.
        /// </summary>
        private IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
            return global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
        }

        /// <summary>
        /// Callback for setXData. The result-buffer pointer is wrapped as OdResBuf before the
        /// override runs.
        /// </summary>
        private void SwigDirectorMethodsetXData(IntPtr pRb) {
            try {
                this.setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Both pointers are wrapped, the undo filer as OdDbDwgFiler and the class as OdRxClass,
        /// and passed in that order.
        /// </summary>
        private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
            try {
                this.applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The object id pointer is wrapped with false as the second constructor argument before
        /// addPersistentReactor runs.
        /// </summary>
        private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
            try {
                this.addPersistentReactor(new OdDbObjectId(objId, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Mirror of the add callback, with the same id wrapping, for removing a persistent
        /// reactor.
        /// </summary>
        private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
            try {
                this.removePersistentReactor(new OdDbObjectId(objId, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The sub-object pointer is wrapped as OdDbObject for recvPropagateModify.
        /// </summary>
        private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
            try {
                this.recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Takes no arguments, so only the error translation surrounds the call.
        /// </summary>
        private void SwigDirectorMethodxmitPropagateModify() {
            try {
                this.xmitPropagateModify();
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Callback for appendToOwner, whose id-mapping parameter is passed by ref. The override
        /// may replace the mapping object, and any replacement has to be reported back to native
        /// code.
        /// </summary>
        private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
            IntPtr idMap_orig;
            IntPtr idMap_hold;
            // idMap is a packed value. Unpacking gives the original mapping pointer and a hold
            // value that is later used to report a replacement.
            QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_orig, out idMap_hold);
            // Only the original pointer is wrapped here. Its handle is later compared with
            // whatever the ref argument holds after the call.
            OdDbIdMapping idMap_local = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMap_orig, false, true);
            try {
                // The id pair is wrapped with false as the second constructor argument, and the
                // owner pointer as OdDbObject. idMap_local is passed by ref, so the override can
                // assign a different mapping.
                this.appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_local);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            } finally {
                // Runs in finally, so the replacement check and the freeing of the packed data
                // also happen when the override threw and the error was translated.
                IntPtr idMap_new = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_local).Handle;
                // Example: if the override assigns a different OdDbIdMapping, its handle differs
                // from idMap_orig, and director_callUpdateFunction sends the new pointer through
                // idMap_hold. If the override leaves the argument alone, the handles are equal and
                // nothing is updated.
                if (idMap_orig != idMap_new) {
                    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_hold, idMap_new);
                }
                // The packed data is freed on every path, after any update has used idMap_hold.
                QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
            }
        }

        /// <summary>
        /// Both the source and the new object pointers are wrapped as OdDbObject and passed in that
        /// order.
        /// </summary>
        private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
            try {
                this.copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Two-argument erased callback. The object pointer is wrapped and the erasing flag passes
        /// through unchanged.
        /// </summary>
        private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
            try {
                this.erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// One-argument erased overload, wrapping only the object pointer.
        /// </summary>
        private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
            try {
                this.erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Callback for goodbye, wrapping the object pointer.
        /// </summary>
        private void SwigDirectorMethodgoodbye(IntPtr pObject) {
            try {
                this.goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Callback for openedForModify, with the same single-object wrapping.
        /// </summary>
        private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
            try {
                this.openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Callback for modified, with the same single-object wrapping.
        /// </summary>
        private void SwigDirectorMethodmodified(IntPtr pObject) {
            try {
                this.modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Both the object and its sub-object are wrapped as OdDbObject before subObjModified runs.
        /// </summary>
        private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
            try {
                this.subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Callback for modifyUndone, with the same single-object wrapping.
        /// </summary>
        private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
            try {
                this.modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Callback for modifiedXData, with the same single-object wrapping.
        /// </summary>
        private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
            try {
                this.modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Callback for unappended, with the same single-object wrapping.
        /// </summary>
        private void SwigDirectorMethodunappended(IntPtr pObject) {
            try {
                this.unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Callback for reappended, with the same single-object wrapping.
        /// </summary>
        private void SwigDirectorMethodreappended(IntPtr pObject) {
            try {
                this.reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Unlike its neighbours, this callback receives an object id rather than an object
        /// pointer. The id is wrapped with false as the second constructor argument.
        /// </summary>
        private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
            try {
                this.objectClosed(new OdDbObjectId(objectId, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Callback for modifiedGraphics, with the same single-object wrapping.
        /// </summary>
        private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
            try {
                this.modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// Callback for copyMeFrom. The source is wrapped as OdRxObject, as in copyFrom.
        /// </summary>
        private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
            try {
                this.copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The filer pointer is wrapped as OdDbFiler. The two-argument getObjectSaveVersion is
        /// called with pMaintVer as its out argument, and the DwgVersion result returns as an int.
        /// </summary>
        private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
            return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
        }

        /// <summary>
        /// One-argument overload. Only the filer is wrapped, and the version result returns as an
        /// int.
        /// </summary>
        private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
            return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
        }

        /// <summary>
        /// The version int is cast to DwgVersion and the replace id is wrapped with false.
        /// exchangeXData is given as the out argument, and the OdDbObject returned by the override
        /// goes back as a raw handle, or zero for null.
        /// </summary>
        private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
            return global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
        }

        /// <summary>
        /// Same as the overload above, but with a leading format int that is cast to OdDb_SaveType
        /// before the version.
        /// </summary>
        private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
            return global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
        }

        /// <summary>
        /// The format and version ints become OdDb_SaveType and DwgVersion. A zero audit-info
        /// pointer becomes null, as in the audit callback.
        /// </summary>
        private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
            try {
                this.composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            } catch (Exception ex) {
                TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
            }
        }

        /// <summary>
        /// The OdGiDrawable returned by drawable goes back as a raw handle, or IntPtr.Zero for
        /// null.
        /// </summary>
        private IntPtr SwigDirectorMethoddrawable() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
        }

        /// <summary>
        /// The field name arrives as a wide-character string and the field pointer is wrapped as
        /// OdDbField. The object id returned by the override comes back as the handle of its native
        /// id.
        /// </summary>
        private IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
            return new Func< IntPtr > ( () => {
                try {
                    return OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (Exception ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
                    throw ex;
                }
            }).Invoke();
        }

        /// <summary>
        /// Removes a field by id. The id is wrapped with true as the second constructor argument,
        /// and the OdResult returns as an int.
        /// </summary>
        private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
            return (int)removeField(new OdDbObjectId(fieldId, true));
        }

        /// <summary>
        /// Removes a field by name and returns the removed field's id as a raw handle. It uses the
        /// lambda-and-rethrow shape because it returns a value.
        /// </summary>
        private IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
            return new Func< IntPtr > ( () => {
                try {
                    return OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (Exception ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
                    throw ex;
                }
            }).Invoke();
        }

        /// <summary>
        /// The class pointer is wrapped as OdRxClass. The class chosen by the override goes back as
        /// a raw handle, or zero for null.
        /// </summary>
        private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
        }

        /// <summary>
        /// Looks a record up by name with an open mode and an erased-record flag. The int mode is
        /// cast to OdDb_OpenMode, and the record returned by the override goes back as a raw
        /// handle, or zero for null.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAt__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName, int openMode, bool getErasedRecord) {
            return global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbSymbolTableRecord.getCPtr(getAt(sName, (OdDb_OpenMode)openMode, getErasedRecord)).Handle;
        }

        /// <summary>
        /// Same as the lookup above without the erased-record flag. It also returns a record handle
        /// directly, without error translation.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAt__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName, int openMode) {
            return global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbSymbolTableRecord.getCPtr(getAt(sName, (OdDb_OpenMode)openMode)).Handle;
        }

        /// <summary>
        /// The name and erased-record flag are passed on. Unlike the two overloads above, this one
        /// returns the handle of an object id rather than a record, so it uses the
        /// lambda-and-rethrow shape.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAt__SWIG_2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName, bool getErasedRecord) {
            return new Func< IntPtr > ( () => {
                try {
                    return OdDbObjectId.getCPtr(getAt(sName, getErasedRecord)).Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (Exception ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
                    throw ex;
                }
            }).Invoke();
        }

        /// <summary>
        /// Name-only lookup returning an object id handle, with the same error translation as the
        /// overload above.
        /// </summary>
        private IntPtr SwigDirectorMethodgetAt__SWIG_3([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName) {
            return new Func< IntPtr > ( () => {
                try {
                    return OdDbObjectId.getCPtr(getAt(sName)).Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (Exception ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
                    throw ex;
                }
            }).Invoke();
        }

        /// <summary>
        /// The name is marshalled from a wide-character string, and the bool from the override is
        /// returned unchanged.
        /// </summary>
        private bool SwigDirectorMethodhas__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName) {
            return has(sName);
        }

        /// <summary>
        /// Checks membership by id. The native id is wrapped with false as the second constructor
        /// argument before has runs.
        /// </summary>
        private bool SwigDirectorMethodhas__SWIG_1(IntPtr objectId) {
            return has(new OdDbObjectId(objectId, false));
        }

        /// <summary>
        /// Both flags are passed through, and the iterator returned by the override goes back as a
        /// raw handle, or zero for null.
        /// </summary>
        private IntPtr SwigDirectorMethodnewIterator__SWIG_0(bool atBeginning, bool skipDeleted) {
            return global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbSymbolTableIterator.getCPtr(newIterator(atBeginning, skipDeleted)).Handle;
        }

        /// <summary>
        /// One-flag iterator overload, with the same handle conversion.
        /// </summary>
        private IntPtr SwigDirectorMethodnewIterator__SWIG_1(bool atBeginning) {
            return global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbSymbolTableIterator.getCPtr(newIterator(atBeginning)).Handle;
        }

        /// <summary>
        /// No-argument iterator overload, with the same handle conversion.
        /// </summary>
        private IntPtr SwigDirectorMethodnewIterator__SWIG_2() {
            return global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbSymbolTableIterator.getCPtr(newIterator()).Handle;
        }

        /// <summary>
        /// The record pointer is wrapped as OdDbSymbolTableRecord. The object id returned by add
        /// goes back as its native handle, and failures are translated and rethrown.
        /// </summary>
        private IntPtr SwigDirectorMethodadd(IntPtr pRecord) {
            return new Func< IntPtr > ( () => {
                try {
                    return OdDbObjectId.getCPtr(add(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTableRecord>(pRecord, false, false))).Handle;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
                    throw ex;
                } catch (Exception ex) {
                    TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
                    throw ex;
                }
            }).Invoke();
        }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod. Entry N must match, type for type and
  /// in order, the managed signature of the method that delegate N calls. If an overridable
  /// method's parameters change and its entry does not, the override is no longer detected and is
  /// never registered.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload. That is how the no-argument isA,
  /// drawableType and the others are found.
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
  /// <summary>
  /// Parameter counts of three, two and one tell the subSwapIdWith overloads apart during
  /// reflection.
  /// </summary>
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
  /// MakeByRefType makes the third entry match the ref OdDbIdMapping parameter of appendToOwner. A
  /// plain typeof would find no method with that signature.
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
  /// The by-ref MaintReleaseVer entry matches the out parameter of the two-argument
  /// getObjectSaveVersion. Reflection describes out and ref parameters with the same by-ref type.
  /// </summary>
  private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The by-ref bool matches the out exchangeXData parameter of decomposeForSave. The next entry
  /// adds OdDb_SaveType in front of it for the other overload.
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
  /// The first two getAt entries carry OdDb_OpenMode as their second type, and the next two carry
  /// bool or nothing. OdDb_OpenMode and bool are different types, so the three- and two-argument
  /// overloads resolve without clashing.
  /// </summary>
  private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(string), typeof(OdDb_OpenMode), typeof(bool) };
  private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(string), typeof(OdDb_OpenMode) };
  private static global::System.Type[] swigMethodTypes62 = new global::System.Type[] { typeof(string), typeof(bool) };
  private static global::System.Type[] swigMethodTypes63 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes64 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes65 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes66 = new global::System.Type[] { typeof(bool), typeof(bool) };
  private static global::System.Type[] swigMethodTypes67 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes68 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes69 = new global::System.Type[] { typeof(OdDbSymbolTableRecord) };



  /// <summary>
  /// Native-facing signatures of the callbacks, one per index from 0 to 69, listed in text order of
  /// their names, so the 10s come before 2. Object arguments and results are raw IntPtr values.
  /// Enums and OdResult travel as int, while bool and uint keep their own types.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbUCSTable_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbUCSTable_1();
  public delegate void SwigDelegateOdDbUCSTable_10(IntPtr ownerId);
  /// <summary>
  /// The int carries an OdDb_OpenMode on the way in and an OdResult on the way out.
  /// SwigDirectorMethodsubOpen casts both.
  /// </summary>
  public delegate int SwigDelegateOdDbUCSTable_11(int mode);
  public delegate void SwigDelegateOdDbUCSTable_12();
  public delegate int SwigDelegateOdDbUCSTable_13(bool erasing);
  public delegate void SwigDelegateOdDbUCSTable_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbUCSTable_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbUCSTable_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbUCSTable_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbUCSTable_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbUCSTable_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbUCSTable_2(IntPtr pSource);
  public delegate void SwigDelegateOdDbUCSTable_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbUCSTable_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbUCSTable_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbUCSTable_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbUCSTable_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbUCSTable_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbUCSTable_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbUCSTable_27();
  /// <summary>
  /// The MarshalAs on the delegate parameter decides how native code passes the string. It must
  /// match the wide-character form declared on SwigDirectorMethodxData.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbUCSTable_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbUCSTable_29(IntPtr pRb);
  public delegate int SwigDelegateOdDbUCSTable_3();
  public delegate void SwigDelegateOdDbUCSTable_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbUCSTable_31(IntPtr objId);
  public delegate void SwigDelegateOdDbUCSTable_32(IntPtr objId);
  public delegate void SwigDelegateOdDbUCSTable_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbUCSTable_34();
  public delegate void SwigDelegateOdDbUCSTable_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbUCSTable_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbUCSTable_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbUCSTable_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbUCSTable_39(IntPtr pObject);
  /// <summary>
  /// Bool results go back unchanged for isPersistent and the two has overloads.
  /// </summary>
  public delegate bool SwigDelegateOdDbUCSTable_4();
  public delegate void SwigDelegateOdDbUCSTable_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbUCSTable_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbUCSTable_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbUCSTable_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbUCSTable_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbUCSTable_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbUCSTable_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbUCSTable_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbUCSTable_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbUCSTable_49(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDbUCSTable_5();
  /// <summary>
  /// pMaintVer is passed by value here, while swigMethodTypes50 matches the override through a
  /// by-ref type. The delegate and the reflected signature therefore differ in that parameter.
  /// </summary>
  public delegate int SwigDelegateOdDbUCSTable_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbUCSTable_51(IntPtr pFiler);
  /// <summary>
  /// The version travels as an int and the replace id as a raw pointer.
  /// SwigDirectorMethoddecomposeForSave__SWIG_0 converts them before calling the override.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbUCSTable_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbUCSTable_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbUCSTable_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbUCSTable_55();
  public delegate IntPtr SwigDelegateOdDbUCSTable_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbUCSTable_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbUCSTable_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbUCSTable_59(IntPtr pClass);
  public delegate void SwigDelegateOdDbUCSTable_6(IntPtr pNode);
  /// <summary>
  /// The open mode travels as an int and becomes OdDb_OpenMode in SwigDirectorMethodgetAt__SWIG_0.
  /// The name uses the same wide-character marshalling as the other string callbacks.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbUCSTable_60([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName, int openMode, bool getErasedRecord);
  public delegate IntPtr SwigDelegateOdDbUCSTable_61([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName, int openMode);
  public delegate IntPtr SwigDelegateOdDbUCSTable_62([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName, bool getErasedRecord);
  public delegate IntPtr SwigDelegateOdDbUCSTable_63([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName);
  public delegate bool SwigDelegateOdDbUCSTable_64([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string sName);
  public delegate bool SwigDelegateOdDbUCSTable_65(IntPtr objectId);
  public delegate IntPtr SwigDelegateOdDbUCSTable_66(bool atBeginning, bool skipDeleted);
  public delegate IntPtr SwigDelegateOdDbUCSTable_67(bool atBeginning);
  public delegate IntPtr SwigDelegateOdDbUCSTable_68();
  public delegate IntPtr SwigDelegateOdDbUCSTable_69(IntPtr pRecord);
  public delegate IntPtr SwigDelegateOdDbUCSTable_7();
  /// <summary>
  /// The uint returned by subViewportDrawLogicalFlags passes through with no conversion. The same
  /// is true for subRegenSupportFlags below.
  /// </summary>
  public delegate uint SwigDelegateOdDbUCSTable_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbUCSTable_9();
}
}
