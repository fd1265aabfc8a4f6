/*
 * Wraps a native drawing-database object behind a HandleRef so managed code can read and write its
 * text and value list, load and save it through binary and text filers, and look up its runtime
 * class. After every native call the code checks a pending-exception slot, so a native failure
 * surfaces as a managed exception at the call site. Each virtual override picks one of two native
 * entry points, depending on whether reflection finds a derived managed class overriding the same
 * signature. In the other direction, SwigDirectorConnect gives native code one delegate per
 * overridden callback, and each SwigDirectorMethod converts raw pointers to wrappers, calls the
 * managed virtual and turns exceptions into native errors.
 */
#pragma warning disable 1591

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

    /// <summary>
    /// <para>Corresponding C++ class: <link TD_Db::OdVLObject, TD.Db.OdVLObject>.</para>
    /// </summary>
    /// <remarks>
    /// <para>Object Library: TD_Db</para>
    /// <para>Namespace: TD_Db</para>
    /// </remarks>
    public class OdVLObject : 
        OdDbObject
    {
        /// <summary>
        /// Typed pointer to the native object, held apart from the base class's pointer, which the
        /// constructor receives after upcasting. Every native call in this class passes this
        /// handle, and Dispose resets it to zero once the object is released.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// One delegate field per overridable callback. Index n pairs with the delegate type
        /// SwigDelegateOdVLObject_n, the type array swigMethodTypesn and one SwigDirectorMethod.
        /// The fields keep the delegates reachable after SwigDirectorConnect, so the garbage
        /// collector cannot reclaim them while native code holds their function pointers. Slots for
        /// methods that no derived class overrides stay null.
        /// </summary>
        private SwigDelegateOdVLObject_0 swigDelegate0;
        private SwigDelegateOdVLObject_1 swigDelegate1;
        private SwigDelegateOdVLObject_2 swigDelegate2;
        private SwigDelegateOdVLObject_3 swigDelegate3;
        private SwigDelegateOdVLObject_4 swigDelegate4;
        private SwigDelegateOdVLObject_5 swigDelegate5;
        private SwigDelegateOdVLObject_6 swigDelegate6;
        private SwigDelegateOdVLObject_7 swigDelegate7;
        private SwigDelegateOdVLObject_8 swigDelegate8;
        private SwigDelegateOdVLObject_9 swigDelegate9;
        private SwigDelegateOdVLObject_10 swigDelegate10;
        private SwigDelegateOdVLObject_11 swigDelegate11;
        private SwigDelegateOdVLObject_12 swigDelegate12;
        private SwigDelegateOdVLObject_13 swigDelegate13;
        private SwigDelegateOdVLObject_14 swigDelegate14;
        /// <summary>
        /// Slots 15, 16 and 17 all serve subSwapIdWith, one per overload with three, two and one
        /// parameters. Each overload is connected on its own.
        /// </summary>
        private SwigDelegateOdVLObject_15 swigDelegate15;
        private SwigDelegateOdVLObject_16 swigDelegate16;
        private SwigDelegateOdVLObject_17 swigDelegate17;
        private SwigDelegateOdVLObject_18 swigDelegate18;
        private SwigDelegateOdVLObject_19 swigDelegate19;
        private SwigDelegateOdVLObject_20 swigDelegate20;
        private SwigDelegateOdVLObject_21 swigDelegate21;
        private SwigDelegateOdVLObject_22 swigDelegate22;
        private SwigDelegateOdVLObject_23 swigDelegate23;
        private SwigDelegateOdVLObject_24 swigDelegate24;
        private SwigDelegateOdVLObject_25 swigDelegate25;
        private SwigDelegateOdVLObject_26 swigDelegate26;
        private SwigDelegateOdVLObject_27 swigDelegate27;
        private SwigDelegateOdVLObject_28 swigDelegate28;
        private SwigDelegateOdVLObject_29 swigDelegate29;
        private SwigDelegateOdVLObject_30 swigDelegate30;
        private SwigDelegateOdVLObject_31 swigDelegate31;
        private SwigDelegateOdVLObject_32 swigDelegate32;
        private SwigDelegateOdVLObject_33 swigDelegate33;
        private SwigDelegateOdVLObject_34 swigDelegate34;
        private SwigDelegateOdVLObject_35 swigDelegate35;
        private SwigDelegateOdVLObject_36 swigDelegate36;
        /// <summary>
        /// Slots 37 and 38 are the two erased overloads: the first takes the erasing flag and the
        /// second takes only the object.
        /// </summary>
        private SwigDelegateOdVLObject_37 swigDelegate37;
        private SwigDelegateOdVLObject_38 swigDelegate38;
        private SwigDelegateOdVLObject_39 swigDelegate39;
        private SwigDelegateOdVLObject_40 swigDelegate40;
        private SwigDelegateOdVLObject_41 swigDelegate41;
        private SwigDelegateOdVLObject_42 swigDelegate42;
        private SwigDelegateOdVLObject_43 swigDelegate43;
        private SwigDelegateOdVLObject_44 swigDelegate44;
        private SwigDelegateOdVLObject_45 swigDelegate45;
        private SwigDelegateOdVLObject_46 swigDelegate46;
        private SwigDelegateOdVLObject_47 swigDelegate47;
        private SwigDelegateOdVLObject_48 swigDelegate48;
        private SwigDelegateOdVLObject_49 swigDelegate49;
        /// <summary>
        /// Slots 50 and 51 are the getObjectSaveVersion overloads, with and without the
        /// maintenance-version out parameter.
        /// </summary>
        private SwigDelegateOdVLObject_50 swigDelegate50;
        private SwigDelegateOdVLObject_51 swigDelegate51;
        /// <summary>
        /// Slots 52 and 53 are the decomposeForSave overloads; the second adds a save-format
        /// argument in front.
        /// </summary>
        private SwigDelegateOdVLObject_52 swigDelegate52;
        private SwigDelegateOdVLObject_53 swigDelegate53;
        private SwigDelegateOdVLObject_54 swigDelegate54;
        private SwigDelegateOdVLObject_55 swigDelegate55;
        private SwigDelegateOdVLObject_56 swigDelegate56;
        /// <summary>
        /// Slots 57 and 58 are the removeField overloads, one keyed by object id and one by field
        /// name.
        /// </summary>
        private SwigDelegateOdVLObject_57 swigDelegate57;
        private SwigDelegateOdVLObject_58 swigDelegate58;
        private SwigDelegateOdVLObject_59 swigDelegate59;
        private SwigDelegateOdVLObject_60 swigDelegate60;

        private object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer. The base class receives the pointer converted by
        /// OdVLObject_SWIGUpcast, because the OdDbObject part of the native object need not sit at
        /// the same address, while this class keeps the unconverted pointer. cMemoryOwn decides
        /// whether Dispose deletes the native object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdVLObject(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_SWIGUpcast(cPtr), cMemoryOwn) 
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Gives the native handle of a wrapper so it can be passed to native code. A null wrapper
        /// yields a HandleRef around IntPtr.Zero, so native code receives a null pointer instead of
        /// this method throwing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdVLObject obj) 
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Releases the native object if this wrapper owns it, then always lets the base class
        /// clean up. Calling it twice is harmless: the second call finds a zero handle, skips the
        /// native delete and runs only base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) 
        {
            // Locks the instance so that two threads disposing at once cannot both pass the
            // ownership check and delete the native object twice.
            lock(this) 
            {
                if (this.swigCPtr.Handle != global::System.IntPtr.Zero) 
                {
                    // A wrapper built with cMemoryOwn false only forgets its handle. The native
                    // object stays alive for whoever owns it.
                    if (swigCMemOwn) 
                    {
                        // The flag is cleared before delete_OdVLObject runs, so a later Dispose
                        // never reaches the delete again, even if this one is interrupted.
                        swigCMemOwn = false;
                        TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdVLObject(swigCPtr);
                    }
                    // Zeroing the handle makes any repeated Dispose skip this whole block, and
                    // getCPtr then hands out a zero handle.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Runs whether or not this wrapper owned the native object, so the base class can
                // release its own handle too.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Asks native code to cast any OdRxObject to OdVLObject and wraps what comes back. A null
        /// pObj is sent as a zero handle through OdRxObject.getCPtr, and native code decides the
        /// result for objects of another class.
        /// </summary>
        public static OdVLObject cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            OdVLObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdVLObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // A native exception raised during the call is held in the pending slot instead of crossing
      // the boundary. This check rethrows it here as a managed exception, so no result is returned
      // after a native failure. The same check follows every native call in this class.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the class descriptor of OdVLObject itself, without needing an instance. isA, by
        /// contrast, reports the class of a particular object, which may be a derived one.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_desc(), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reports the runtime class of this object. When a derived managed class overrides isA,
        /// the SwigExplicitOdVLObject entry point runs OdVLObject's native implementation directly,
        /// so a call to base.isA does not dispatch back through the director into the managed
        /// override and recurse. Otherwise the ordinary virtual entry point is used.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_isASwigExplicitOdVLObject(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_isA(swigCPtr)), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up a protocol extension for protocolClass and chooses its entry point the same way
        /// as isA. The lookup is keyed on swigMethodTypes0 because the single parameter is an
        /// OdRxClass. A null protocolClass is sent as a zero handle.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_queryXSwigExplicitOdVLObject(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reads the text stored in the native object into a managed string. Managed strings are
        /// immutable, so the text changes only through setData.
        /// </summary>
        public string getData() {
            string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_getData(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Replaces the stored text. The managed side does no checks, so the native setter alone
        /// decides how a null or empty string is handled.
        /// </summary>
        public void setData(string data) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_setData(swigCPtr, data);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the value list as a new OdValueArray wrapper. Its second argument is true, the
        /// same ownership flag this class's constructor takes, so the returned wrapper owns the
        /// native array it was given.
        /// </summary>
        public OdValueArray getValues() {
            OdValueArray ret = new OdValueArray(TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_getValues(swigCPtr), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Hands the native setter the array's handle, taken through OdValueArray.getCPtr. The
        /// managed array object itself does not cross the boundary.
        /// </summary>
        public void setValues(OdValueArray values) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_setValues(swigCPtr, OdValueArray.getCPtr(values));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reads the object's fields from a binary filer and returns the native status as an
        /// OdResult. The entry point is chosen as in isA, keyed on swigMethodTypes21. A derived
        /// override that calls base.dwgInFields therefore reaches the native OdVLObject reader and
        /// not itself.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)((SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_dwgInFieldsSwigExplicitOdVLObject(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler))));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes the fields to a binary filer, with the same choice of entry point keyed on
        /// swigMethodTypes22. There is no result, so a native failure shows up only through the
        /// pending-exception check.
        /// </summary>
        public override void dwgOutFields(OdDbDwgFiler pFiler) {
            if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_dwgOutFieldsSwigExplicitOdVLObject(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Text-format counterpart of dwgInFields, keyed on swigMethodTypes23. The native int is
        /// cast straight to OdResult without range checks.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)((SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_dxfInFieldsSwigExplicitOdVLObject(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler))));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Text-format counterpart of dwgOutFields, keyed on swigMethodTypes24. A derived override
        /// that calls the base method gets the native writer through the explicit entry point.
        /// </summary>
        public override void dxfOutFields(OdDbDxfFiler pFiler) {
            if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_dxfOutFieldsSwigExplicitOdVLObject(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Works from a raw native pointer rather than a wrapper, so it can name the native class
        /// of an object without building a managed wrapper first. It is static and protected.
        /// </summary>
        protected static string getRealClassName(System.IntPtr ptr) {
            string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a new native OdVLObject through the native factory and wraps it with the same
        /// helper arguments as cast.
        /// </summary>
        public static OdVLObject createObject() {
            OdVLObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdVLObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_createObject(), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Registers managed callbacks with the native object. For each overridable method it asks
        /// SwigDerivedClassHasMethod whether the runtime type overrides it, and only then creates a
        /// delegate bound to the matching SwigDirectorMethod; the other slots stay null. For a
        /// plain OdVLObject every check is false, so all 61 slots reach native code as null.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdVLObject_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdVLObject_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateOdVLObject_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateOdVLObject_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateOdVLObject_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateOdVLObject_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateOdVLObject_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateOdVLObject_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateOdVLObject_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateOdVLObject_9(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateOdVLObject_10(SwigDirectorMethodsetOwnerId);
            if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateOdVLObject_11(SwigDirectorMethodsubOpen);
            if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateOdVLObject_12(SwigDirectorMethodsubClose);
            if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateOdVLObject_13(SwigDirectorMethodsubErase);
            if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateOdVLObject_14(SwigDirectorMethodsubHandOverTo);
            // The three subSwapIdWith overloads are checked separately against their own type
            // arrays. Overriding only the one-argument overload, for example, fills slot 17 and
            // leaves slots 15 and 16 null.
            if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateOdVLObject_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
            if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
                swigDelegate16 = new SwigDelegateOdVLObject_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
            if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
                swigDelegate17 = new SwigDelegateOdVLObject_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
            if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
                swigDelegate18 = new SwigDelegateOdVLObject_18(SwigDirectorMethodaudit);
            if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
                swigDelegate19 = new SwigDelegateOdVLObject_19(SwigDirectorMethoddxfIn);
            if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
                swigDelegate20 = new SwigDelegateOdVLObject_20(SwigDirectorMethoddxfOut);
            // A class that overrides dwgInFields and dwgOutFields but nothing else gets only slots
            // 21 and 22 filled, so only those two native calls come back into managed code.
            if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
                swigDelegate21 = new SwigDelegateOdVLObject_21(SwigDirectorMethoddwgInFields);
            if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
                swigDelegate22 = new SwigDelegateOdVLObject_22(SwigDirectorMethoddwgOutFields);
            if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
                swigDelegate23 = new SwigDelegateOdVLObject_23(SwigDirectorMethoddxfInFields);
            if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
                swigDelegate24 = new SwigDelegateOdVLObject_24(SwigDirectorMethoddxfOutFields);
            if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
                swigDelegate25 = new SwigDelegateOdVLObject_25(SwigDirectorMethoddxfInFields_R12);
            if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
                swigDelegate26 = new SwigDelegateOdVLObject_26(SwigDirectorMethoddxfOutFields_R12);
            if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
                swigDelegate27 = new SwigDelegateOdVLObject_27(SwigDirectorMethodmergeStyle);
            if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
                swigDelegate28 = new SwigDelegateOdVLObject_28(SwigDirectorMethodxData);
            if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
                swigDelegate29 = new SwigDelegateOdVLObject_29(SwigDirectorMethodsetXData);
            if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
                swigDelegate30 = new SwigDelegateOdVLObject_30(SwigDirectorMethodapplyPartialUndo);
            if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
                swigDelegate31 = new SwigDelegateOdVLObject_31(SwigDirectorMethodaddPersistentReactor);
            if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
                swigDelegate32 = new SwigDelegateOdVLObject_32(SwigDirectorMethodremovePersistentReactor);
            if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
                swigDelegate33 = new SwigDelegateOdVLObject_33(SwigDirectorMethodrecvPropagateModify);
            if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
                swigDelegate34 = new SwigDelegateOdVLObject_34(SwigDirectorMethodxmitPropagateModify);
            if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
                swigDelegate35 = new SwigDelegateOdVLObject_35(SwigDirectorMethodappendToOwner);
            if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
                swigDelegate36 = new SwigDelegateOdVLObject_36(SwigDirectorMethodcopied);
            // The two erased overloads are told apart by swigMethodTypes37 and swigMethodTypes38,
            // so each can be overridden on its own.
            if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
                swigDelegate37 = new SwigDelegateOdVLObject_37(SwigDirectorMethoderased__SWIG_0);
            if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
                swigDelegate38 = new SwigDelegateOdVLObject_38(SwigDirectorMethoderased__SWIG_1);
            if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
                swigDelegate39 = new SwigDelegateOdVLObject_39(SwigDirectorMethodgoodbye);
            if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
                swigDelegate40 = new SwigDelegateOdVLObject_40(SwigDirectorMethodopenedForModify);
            if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
                swigDelegate41 = new SwigDelegateOdVLObject_41(SwigDirectorMethodmodified);
            if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
                swigDelegate42 = new SwigDelegateOdVLObject_42(SwigDirectorMethodsubObjModified);
            if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
                swigDelegate43 = new SwigDelegateOdVLObject_43(SwigDirectorMethodmodifyUndone);
            if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
                swigDelegate44 = new SwigDelegateOdVLObject_44(SwigDirectorMethodmodifiedXData);
            if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
                swigDelegate45 = new SwigDelegateOdVLObject_45(SwigDirectorMethodunappended);
            if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
                swigDelegate46 = new SwigDelegateOdVLObject_46(SwigDirectorMethodreappended);
            if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
                swigDelegate47 = new SwigDelegateOdVLObject_47(SwigDirectorMethodobjectClosed);
            if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
                swigDelegate48 = new SwigDelegateOdVLObject_48(SwigDirectorMethodmodifiedGraphics);
            if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
                swigDelegate49 = new SwigDelegateOdVLObject_49(SwigDirectorMethodcopyMeFrom);
            // getObjectSaveVersion has two overloads; swigMethodTypes50 includes a by-ref
            // MaintReleaseVer, so only an override with the out parameter matches it.
            if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
                swigDelegate50 = new SwigDelegateOdVLObject_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
            if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
                swigDelegate51 = new SwigDelegateOdVLObject_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
            if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
                swigDelegate52 = new SwigDelegateOdVLObject_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
            if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
                swigDelegate53 = new SwigDelegateOdVLObject_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
            if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
                swigDelegate54 = new SwigDelegateOdVLObject_54(SwigDirectorMethodcomposeForLoad);
            if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
                swigDelegate55 = new SwigDelegateOdVLObject_55(SwigDirectorMethoddrawable);
            if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
                swigDelegate56 = new SwigDelegateOdVLObject_56(SwigDirectorMethodsetField);
            if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
                swigDelegate57 = new SwigDelegateOdVLObject_57(SwigDirectorMethodremoveField__SWIG_0);
            if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
                swigDelegate58 = new SwigDelegateOdVLObject_58(SwigDirectorMethodremoveField__SWIG_1);
            if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
                swigDelegate59 = new SwigDelegateOdVLObject_59(SwigDirectorMethodsaveAsClass);
            if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
                swigDelegate60 = new SwigDelegateOdVLObject_60(SwigDirectorMethodsubGetClassID);

            // Passes every slot in index order 0 through 60. The native side binds callbacks by
            // position, so a slot inserted or reordered here without the same change natively
            // would attach callbacks to the wrong methods.
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdVLObject_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
        }

        /// <summary>
        /// Decides whether the runtime type declares its own version of a method. GetMethod looks
        /// for the exact parameter list in methodTypes among public and non-public instance
        /// methods. The result is true only when the declaring type is a strict subclass of
        /// OdVLObject, since IsSubclassOf is false for OdVLObject itself. Example: for class MyObj
        /// : OdVLObject that overrides dwgOutFields(OdDbDwgFiler), DeclaringType is MyObj and the
        /// result is true; for a plain OdVLObject, DeclaringType is OdVLObject and the result is
        /// false.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
            // The exact type array is what separates overloads: for erased, { OdDbObject, bool }
            // and { OdDbObject } find different methods.
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // For an overridden virtual, reflection reports the class that declares the override
            // as DeclaringType. That is what lets this check tell an override apart from the
            // inherited version.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdVLObject));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Native code calls this for queryX: it wraps protocolClass, calls the managed virtual and
        /// returns the native handle of the result. There is no try block here, unlike the void
        /// callbacks.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Returns the native handle of the class reported by the managed isA override.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodisA() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Runs the managed copyFrom with the source wrapped. Each exception is caught so it does
        /// not unwind into native frames: the three library error types go to throw_native_OdError,
        /// and anything else goes to throw_native_exception_string with its ToString text. The
        /// catch clauses run from specific to general, with System.Exception last; the other void
        /// callbacks repeat this pattern.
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
        /// Sends the enum result to native code as its int value.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            return (int)drawableType();
        }

        /// <summary>
        /// The bool result is marshalled back as is.
        /// </summary>
        private bool SwigDirectorMethodisPersistent() {
            return isPersistent();
        }

        /// <summary>
        /// Returns the native handle of the object's id stub. The body is an immediately invoked
        /// Func so that every path ends in a value: after the error is forwarded natively, each
        /// catch throws e again, which tells the compiler that no path falls off the end without
        /// returning.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodid() {
            return ((global::System.Func<global::System.IntPtr>)(() => {
              try {
                return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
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
            }))();
        }

        /// <summary>
        /// Wraps the cache node pointer and passes it to the managed setGsNode, with the usual
        /// exception forwarding.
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
        /// Returns the native handle of whatever cache the managed gsNode reports.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodgsNode() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
        }

        /// <summary>
        /// Wraps the viewport-draw pointer and passes the uint flags back unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
            return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        /// <summary>
        /// The uint flags from the override go back to native code unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubRegenSupportFlags() {
            return subRegenSupportFlags();
        }

        /// <summary>
        /// Wraps ownerId with true as the ownership flag, unlike the false used for ids in most
        /// other callbacks, so this wrapper owns the native id it is given.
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
        /// Converts the int mode to OdDb_OpenMode and the status back to int. C# enum casts do not
        /// validate, so a value outside the enum passes through unchanged.
        /// </summary>
        private int SwigDirectorMethodsubOpen(int mode) {
            return (int)subOpen((OdDb_OpenMode)mode);
        }

        /// <summary>
        /// Calls the managed subClose with the usual exception forwarding, since it has no result
        /// to return.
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
        /// erasing arrives as a marshalled bool, and the status goes back as an int with no try
        /// block.
        /// </summary>
        private int SwigDirectorMethodsubErase(bool erasing) {
            return (int)subErase(erasing);
        }

        /// <summary>
        /// Wraps the object that takes over and passes it to the managed subHandOverTo.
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
        /// Native code has three subSwapIdWith overloads, matched to the managed ones by parameter
        /// count. The id wrapper here is built with false as its ownership flag, so it does not own
        /// the native id.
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
        /// Two-argument overload; the extension-dictionary flag is absent, so the managed
        /// overload's own default or logic applies.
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
        /// One-argument overload; it passes only the other object's id.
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
        /// A zero pAuditInfo becomes a null argument instead of a wrapper around address zero, so
        /// an override can test for null.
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
        /// Wraps the text filer and returns the status as an int; there is no try block here.
        /// </summary>
        private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
            return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
        }

        /// <summary>
        /// Wraps the text filer for the managed dxfOut, with the usual exception forwarding.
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
        /// Native loading reaches a derived class's dwgInFields here. If that override calls
        /// base.dwgInFields, the base method finds the override and takes the
        /// SwigExplicitOdVLObject path, so control goes back into native reading without looping
        /// into this callback again.
        /// </summary>
        private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
            return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
        }

        /// <summary>
        /// Native saving reaches the managed dwgOutFields here. As with loading, a call to
        /// base.dwgOutFields from the override goes to the explicit native writer.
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
        /// Text-format load callback; the OdResult comes back as an int.
        /// </summary>
        private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
            return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
        }

        /// <summary>
        /// Text-format save callback, with the usual exception forwarding.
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
        /// R12-variant load callback for text filers; it works like dxfInFields.
        /// </summary>
        private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
            return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
        }

        /// <summary>
        /// R12-variant save callback for text filers; it works like dxfOutFields.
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
        /// Returns the merge style from the override as an int.
        /// </summary>
        private int SwigDirectorMethodmergeStyle() {
            return (int)mergeStyle();
        }

        /// <summary>
        /// regappName arrives as a wide-character string because both this method and its delegate
        /// type use LPWStr marshalling. The result goes back as an OdResBuf handle.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
            return OdResBuf.getCPtr(xData(regappName)).Handle;
        }

        /// <summary>
        /// Wraps the result-buffer chain and passes it to the managed setXData.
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
        /// Wraps both the undo filer and the class object before calling the managed
        /// applyPartialUndo.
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
        /// The reactor's id is wrapped without ownership and passed to the managed
        /// addPersistentReactor.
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
        /// Mirror of addPersistentReactor, for removal.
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
        /// Wraps the sub-object whose modification is being passed up to this object.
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
        /// Has no arguments and only forwards exceptions around the managed call.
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
        /// Bridges a native call whose id mapping is passed by reference, so the managed override
        /// can replace the mapping object.
        /// </summary>
        private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
            global::System.IntPtr idMapOriginalPtr;
            global::System.IntPtr idMapUpdateFuncPtr;
            // idMap is a packed block; director_UnpackData splits it into the native mapping
            // pointer and an update function pointer used to store a replacement.
            QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMapOriginalPtr, out idMapUpdateFuncPtr);
            // This wrapper is the variable passed by ref, so after the call it may refer to a
            // different mapping object than the one unpacked.
            OdDbIdMapping idMapTempObj_ = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMapOriginalPtr, false, true);
            try {
              appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMapTempObj_ );
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
            } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
            } catch (global::System.Exception e) {
              TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
            } finally {
              global::System.IntPtr idMapTempObjPtr_ = OdDbIdMapping.getCPtr(idMapTempObj_).Handle;
              if (idMapOriginalPtr != idMapTempObjPtr_) {
                QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMapUpdateFuncPtr, idMapTempObjPtr_);
              }
              QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
            }
        }

        /// <summary>
        /// Wraps both the original and the new object before calling the managed copied
        /// notification.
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
        /// erased notification with the erasing flag; the object is wrapped without ownership.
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
        /// Single-argument erased notification; slot 38 rather than slot 37 routes here.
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
        /// Notification for an object that is going away; the wrapper is built without ownership.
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
        /// Notification that the watched object has been opened for writing.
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
        /// Notification that the watched object changed.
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
        /// Passes both the owning object and the changed sub-object to the managed override.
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
        /// Notification that a change to the watched object was undone.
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
        /// Notification that the extended data of the watched object changed.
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
        /// Notification that the watched object was removed from the database.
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
        /// Counterpart of unappended, for an object put back into the database.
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
        /// Passes only the id of the closed object, wrapped without ownership.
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
        /// Notification that the graphics of the watched object changed.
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
        /// Wraps the source object for the managed copyMeFrom, with the usual exception forwarding.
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
        /// pMaintVer is passed to the override's out parameter; only the returned version is
        /// converted to int for native code. There is no try block.
        /// </summary>
        private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
            return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
        }

        /// <summary>
        /// Overload without the maintenance version; it returns the version as an int.
        /// </summary>
        private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
            return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
        }

        /// <summary>
        /// Converts ver to DwgVersion and replaceId to a non-owning id wrapper, then calls the
        /// override. exchangeXData goes to the override's out parameter, and the native handle of
        /// the object it returns is what native code receives.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
            global::System.IntPtr ret;
            {
              OdDbObject ret2 = decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData);
              ret = OdDbObject.getCPtr(ret2).Handle;
            }
            return ret;
        }

        /// <summary>
        /// Same as the other overload, but format is first converted to OdDb_SaveType and passed in
        /// front.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
            global::System.IntPtr ret;
            {
              OdDbObject ret2 = decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData);
              ret = OdDbObject.getCPtr(ret2).Handle;
            }
            return ret;
        }

        /// <summary>
        /// Converts format and version from int to their enums and, as in audit, turns a zero
        /// pAuditInfo into null.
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
        /// Returns the native handle of the drawable the override reports.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethoddrawable() {
            return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
        }

        /// <summary>
        /// Uses the same immediately invoked Func as id, so every catch path ends in a throw and
        /// the value path returns the new field's id handle. fieldName arrives with LPWStr
        /// marshalling.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
            return ((global::System.Func<global::System.IntPtr>)(() => {
              try {
                return OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle;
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
            }))();
        }

        /// <summary>
        /// Wraps fieldId with true as the ownership flag and returns the status as an int.
        /// </summary>
        private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
            return (int)removeField(new OdDbObjectId(fieldId, true));
        }

        /// <summary>
        /// Removes by name and returns the native handle of the removed field's id. It uses the
        /// Func shape because it must return a value.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
            return ((global::System.Func<global::System.IntPtr>)(() => {
              try {
                return OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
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
            }))();
        }

        /// <summary>
        /// Wraps the class argument and returns the handle of the class the override wants to save
        /// as.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
            return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
        }

        /// <summary>
        /// pClsid stays a raw IntPtr on both sides; the managed override receives the pointer
        /// itself, matching swigMethodTypes60.
        /// </summary>
        private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
            return (int)subGetClassID(pClsid);
        }

        /// <summary>
        /// Parameter lists used to find each overridable method by exact signature; array n belongs
        /// to slot n. Empty arrays match parameterless methods, and being static they are shared by
        /// all instances.
        /// </summary>
        private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
        /// Arrays 15 to 17 differ only in length, which is how the three subSwapIdWith overloads
        /// are told apart.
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
        /// <summary>
        /// A single string parameter matches xData by application name.
        /// </summary>
        private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(string) };
        private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(OdResBuf) };
        private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(OdDbObjectId) };
        private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(OdDbObjectId) };
        private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(OdDbObject) };
        private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] {  };
        /// <summary>
        /// MakeByRefType matches the ref OdDbIdMapping parameter; a plain typeof(OdDbIdMapping)
        /// would not find appendToOwner's signature.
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
        /// The by-ref type matches the out MaintReleaseVer parameter, because reflection gives out
        /// and ref parameters the same by-ref type.
        /// </summary>
        private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
        private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(OdDbFiler) };
        /// <summary>
        /// The trailing by-ref bool matches the out exchangeXData parameter of decomposeForSave.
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
        /// The class-id lookup takes a raw IntPtr, so the array names IntPtr directly.
        /// </summary>
        private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(global::System.IntPtr) };

        /// <summary>
        /// Native-callable signatures, one per slot. Object pointers become IntPtr, enums travel as
        /// int, and each return type matches the SwigDirectorMethod it wraps. They appear here in
        /// name order, which is not slot order.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateOdVLObject_0(global::System.IntPtr protocolClass);

        public delegate global::System.IntPtr SwigDelegateOdVLObject_1();

        public delegate void SwigDelegateOdVLObject_10(global::System.IntPtr ownerId);

        public delegate int SwigDelegateOdVLObject_11(int mode);

        public delegate void SwigDelegateOdVLObject_12();

        public delegate int SwigDelegateOdVLObject_13(bool erasing);

        public delegate void SwigDelegateOdVLObject_14(global::System.IntPtr pNewObject);

        public delegate void SwigDelegateOdVLObject_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);

        public delegate void SwigDelegateOdVLObject_16(global::System.IntPtr otherId, bool swapXdata);

        public delegate void SwigDelegateOdVLObject_17(global::System.IntPtr otherId);

        public delegate void SwigDelegateOdVLObject_18(global::System.IntPtr pAuditInfo);

        public delegate int SwigDelegateOdVLObject_19(global::System.IntPtr pFiler);

        public delegate void SwigDelegateOdVLObject_2(global::System.IntPtr pSource);

        public delegate void SwigDelegateOdVLObject_20(global::System.IntPtr pFiler);

        public delegate int SwigDelegateOdVLObject_21(global::System.IntPtr pFiler);

        public delegate void SwigDelegateOdVLObject_22(global::System.IntPtr pFiler);

        public delegate int SwigDelegateOdVLObject_23(global::System.IntPtr pFiler);

        public delegate void SwigDelegateOdVLObject_24(global::System.IntPtr pFiler);

        public delegate int SwigDelegateOdVLObject_25(global::System.IntPtr pFiler);

        public delegate void SwigDelegateOdVLObject_26(global::System.IntPtr pFiler);

        public delegate int SwigDelegateOdVLObject_27();

        /// <summary>
        /// The LPWStr attribute makes native code pass regappName as a wide-character string.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateOdVLObject_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);

        public delegate void SwigDelegateOdVLObject_29(global::System.IntPtr pRb);

        public delegate int SwigDelegateOdVLObject_3();

        public delegate void SwigDelegateOdVLObject_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);

        public delegate void SwigDelegateOdVLObject_31(global::System.IntPtr objId);

        public delegate void SwigDelegateOdVLObject_32(global::System.IntPtr objId);

        public delegate void SwigDelegateOdVLObject_33(global::System.IntPtr pSubObj);

        public delegate void SwigDelegateOdVLObject_34();

        /// <summary>
        /// idMap is the packed block that appendToOwner unpacks and later frees; it is not a plain
        /// mapping pointer.
        /// </summary>
        public delegate void SwigDelegateOdVLObject_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);

        public delegate void SwigDelegateOdVLObject_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);

        public delegate void SwigDelegateOdVLObject_37(global::System.IntPtr pObject, bool erasing);

        public delegate void SwigDelegateOdVLObject_38(global::System.IntPtr pObject);

        public delegate void SwigDelegateOdVLObject_39(global::System.IntPtr pObject);

        /// <summary>
        /// isPersistent returns its result as a marshalled bool.
        /// </summary>
        public delegate bool SwigDelegateOdVLObject_4();

        public delegate void SwigDelegateOdVLObject_40(global::System.IntPtr pObject);

        public delegate void SwigDelegateOdVLObject_41(global::System.IntPtr pObject);

        public delegate void SwigDelegateOdVLObject_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);

        public delegate void SwigDelegateOdVLObject_43(global::System.IntPtr pObject);

        public delegate void SwigDelegateOdVLObject_44(global::System.IntPtr pObject);

        public delegate void SwigDelegateOdVLObject_45(global::System.IntPtr pObject);

        public delegate void SwigDelegateOdVLObject_46(global::System.IntPtr pObject);

        public delegate void SwigDelegateOdVLObject_47(global::System.IntPtr objectId);

        public delegate void SwigDelegateOdVLObject_48(global::System.IntPtr pObject);

        public delegate void SwigDelegateOdVLObject_49(global::System.IntPtr pSource);

        public delegate global::System.IntPtr SwigDelegateOdVLObject_5();

        /// <summary>
        /// The maintenance version travels as a MaintReleaseVer value in this signature.
        /// </summary>
        public delegate int SwigDelegateOdVLObject_50(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);

        public delegate int SwigDelegateOdVLObject_51(global::System.IntPtr pFiler);

        /// <summary>
        /// The version enum travels as an int, and the replacement object comes back as a pointer.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateOdVLObject_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);

        /// <summary>
        /// The save format and the version both travel as ints, in that order.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateOdVLObject_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);

        public delegate void SwigDelegateOdVLObject_54(int format, int version, global::System.IntPtr pAuditInfo);

        public delegate global::System.IntPtr SwigDelegateOdVLObject_55();

        /// <summary>
        /// fieldName is a wide-character string, and the field object is a pointer.
        /// </summary>
        public delegate global::System.IntPtr SwigDelegateOdVLObject_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);

        public delegate int SwigDelegateOdVLObject_57(global::System.IntPtr fieldId);

        public delegate global::System.IntPtr SwigDelegateOdVLObject_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);

        public delegate global::System.IntPtr SwigDelegateOdVLObject_59(global::System.IntPtr pClass);

        public delegate void SwigDelegateOdVLObject_6(global::System.IntPtr pNode);

        /// <summary>
        /// The class-id buffer pointer is passed through without conversion.
        /// </summary>
        public delegate int SwigDelegateOdVLObject_60(global::System.IntPtr pClsid);

        public delegate global::System.IntPtr SwigDelegateOdVLObject_7();

        /// <summary>
        /// The viewport flags come back as a uint.
        /// </summary>
        public delegate uint SwigDelegateOdVLObject_8(global::System.IntPtr vd);

        /// <summary>
        /// The regeneration flags come back as a uint with no arguments.
        /// </summary>
        public delegate uint SwigDelegateOdVLObject_9();

    }

}
