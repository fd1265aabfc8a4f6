/*
 * Wraps a native block table record for managed code and lets managed subclasses override its
 * virtual behaviour. Each public method passes swigCPtr and its arguments to a native entry in
 * TD_DbCoreIntegrated_GlobalsPINVOKE. It turns the returned pointer or integer into a managed
 * wrapper or enum, then rethrows any exception the native side left pending. Overridable methods
 * first ask SwigDerivedClassHasMethod, through reflection, whether a managed subclass declares its
 * own version, and pick an explicit or a virtual native entry from the answer. In the other
 * direction, SwigDirectorConnect registers one delegate per overridden method with the native
 * object. The private SwigDirectorMethod callbacks then unwrap native pointers, run the managed
 * override and hand managed exceptions back to the native side.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
    using global::System;
    using global::System.Runtime.InteropServices;

    /// <summary>
    /// Holds two handles to one native object: the base class receives the upcast pointer, and this
    /// class keeps the original pointer in swigCPtr. Every member here passes swigCPtr as the first
    /// native argument, so the derived part of the object is what the native entries see.
    /// </summary>
    public class OdDbBlockTableRecord : OdDbSymbolTableRecord {
        /// <summary>
        /// Hidden from editor completion by EditorBrowsableState.Never but public, so other wrapper
        /// classes can turn an instance into a native argument. A null wrapper becomes a HandleRef
        /// around IntPtr.Zero, so passing null to a native call here sends a null pointer instead
        /// of failing with a managed null dereference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbBlockTableRecord obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Releases the native object at most once. The lock serialises concurrent Dispose calls on
        /// the same wrapper, and the body does nothing once swigCPtr has been zeroed. The native
        /// delete runs only while swigCMemOwn is set; a wrapper that does not own the memory just
        /// drops its pointer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The ownership flag is cleared before delete_OdDbBlockTableRecord is
                        // called, so a repeated or reentrant Dispose cannot reach the delete a
                        // second time for the same pointer.
                        swigCMemOwn = false;
                        TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbBlockTableRecord(swigCPtr);
                    }
                    // The handle is zeroed whether or not the memory was owned. Later Dispose
                    // calls skip the whole block, and the wrapper keeps no address of an object
                    // that may no longer exist.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // The base class is disposed on every path, inside the same lock, so the base's
                // own copy of the upcast pointer is released too.
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// The base constructor receives the pointer converted by OdDbBlockTableRecord_SWIGUpcast,
        /// because with C++ inheritance the base sub-object can sit at a different address than the
        /// derived object. cMemoryOwn is handed to the base unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbBlockTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
            // The HandleRef names this wrapper as the handle's wrapper object, which keeps the
            // wrapper reachable until each native call that receives swigCPtr has returned.
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Asks the native side to convert pObj to this type and wraps the resulting pointer with
        /// the flags true, true. newIterator, getSortentsTable and createObject use the same pair,
        /// while desc, isA and xrefDatabase use false, true.
        /// </summary>
        public static OdDbBlockTableRecord cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            OdDbBlockTableRecord ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockTableRecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            // Native errors are not thrown across the boundary. The native entry records them in
            // SWIGPendingException, and this check rethrows them in managed code once the call has
            // returned. The methods from here to createObject repeat the check; when it throws,
            // the value already stored in ret is discarded.
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static, so it needs no instance. It returns the native class descriptor for this type,
        /// wrapped with the flags false, true.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_desc(), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Picks one of two native entries. When a managed subclass declares its own isA, the
        /// SwigExplicit entry runs the native class's own implementation; otherwise the ordinary
        /// virtual entry is used. If an override called the virtual entry through base.isA, native
        /// dispatch would come back through the director into the same override, so the explicit
        /// entry keeps such calls from recursing.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_isASwigExplicitOdDbBlockTableRecord(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_isA(swigCPtr)), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the same explicit-or-virtual choice as isA, keyed by the name queryX and
        /// swigMethodTypes0, which lists the single OdRxClass parameter. protocolClass travels as
        /// its native handle.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_queryXSwigExplicitOdDbBlockTableRecord(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
  
        /// <summary>
        /// Passes pEntity's native pointer to the native append. The returned id pointer becomes a
        /// new OdDbObjectId constructed with true.
        /// </summary>
        public OdDbObjectId appendOdDbEntity(OdDbEntity pEntity) {
            OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_appendOdDbEntity(swigCPtr, OdDbEntity.getCPtr(pEntity)), true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The four newIterator overloads call four distinct native entries, __SWIG_0 to __SWIG_3,
        /// one per argument count. An omitted argument therefore takes whatever default the native
        /// declaration gives; no default value is supplied on this side.
        /// </summary>
        public OdDbObjectIterator newIterator(bool atBeginning, bool skipDeleted, bool sorted) {
            OdDbObjectIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_newIterator__SWIG_0(swigCPtr, atBeginning, skipDeleted, sorted), true, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Two-flag form: sorted is left to the native default of __SWIG_1.
        /// </summary>
        public OdDbObjectIterator newIterator(bool atBeginning, bool skipDeleted) {
            OdDbObjectIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_newIterator__SWIG_1(swigCPtr, atBeginning, skipDeleted), true, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Only atBeginning is given; skipDeleted and sorted come from the native defaults of
        /// __SWIG_2.
        /// </summary>
        public OdDbObjectIterator newIterator(bool atBeginning) {
            OdDbObjectIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_newIterator__SWIG_2(swigCPtr, atBeginning), true, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// No flags: all three come from the native defaults of __SWIG_3.
        /// </summary>
        public OdDbObjectIterator newIterator() {
            OdDbObjectIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_newIterator__SWIG_3(swigCPtr), true, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Unlike newIterator, the result is built directly with the OdDbIdCollectionView
        /// constructor and the flag true, not through Helpers.GetRXObject. The three flags have the
        /// same positions as in newIterator.
        /// </summary>
        public OdDbIdCollectionView ids(bool atBeginning, bool skipDeleted, bool sorted) {
            OdDbIdCollectionView ret = new OdDbIdCollectionView(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_ids__SWIG_0(swigCPtr, atBeginning, skipDeleted, sorted), true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Drops sorted and uses the native entry __SWIG_1 and its default.
        /// </summary>
        public OdDbIdCollectionView ids(bool atBeginning, bool skipDeleted) {
            OdDbIdCollectionView ret = new OdDbIdCollectionView(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_ids__SWIG_1(swigCPtr, atBeginning, skipDeleted), true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Keeps only atBeginning and uses the native entry __SWIG_2.
        /// </summary>
        public OdDbIdCollectionView ids(bool atBeginning) {
            OdDbIdCollectionView ret = new OdDbIdCollectionView(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_ids__SWIG_2(swigCPtr, atBeginning), true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes no flags; the native entry __SWIG_3 supplies all three.
        /// </summary>
        public OdDbIdCollectionView ids() {
            OdDbIdCollectionView ret = new OdDbIdCollectionView(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_ids__SWIG_3(swigCPtr), true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same overload layout as ids, but the view is an OdDbEntityCollectionView, also
        /// constructed directly with true.
        /// </summary>
        public OdDbEntityCollectionView entities(bool atBeginning, bool skipDeleted, bool sorted) {
            OdDbEntityCollectionView ret = new OdDbEntityCollectionView(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_entities__SWIG_0(swigCPtr, atBeginning, skipDeleted, sorted), true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Omits sorted, which the native entry __SWIG_1 then defaults.
        /// </summary>
        public OdDbEntityCollectionView entities(bool atBeginning, bool skipDeleted) {
            OdDbEntityCollectionView ret = new OdDbEntityCollectionView(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_entities__SWIG_1(swigCPtr, atBeginning, skipDeleted), true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Keeps only atBeginning; the native entry __SWIG_2 defaults the other two flags.
        /// </summary>
        public OdDbEntityCollectionView entities(bool atBeginning) {
            OdDbEntityCollectionView ret = new OdDbEntityCollectionView(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_entities__SWIG_2(swigCPtr, atBeginning), true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// All flags default through the native entry __SWIG_3.
        /// </summary>
        public OdDbEntityCollectionView entities() {
            OdDbEntityCollectionView ret = new OdDbEntityCollectionView(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_entities__SWIG_3(swigCPtr), true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the string exactly as marshalled back from the native getter; this method
        /// neither caches it nor alters it.
        /// </summary>
        public string comments() {
            string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_comments(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Hands the managed string straight to the native setter. Any check on its content happens
        /// on the native side, and a rejection surfaces through the pending-exception check.
        /// </summary>
        public void setComments(string comments) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_setComments(swigCPtr, comments);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reads the stored path name through the native getter on every call; nothing is cached in
        /// the wrapper.
        /// </summary>
        public string pathName() {
            string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_pathName(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the new path to the native setter without any managed-side check.
        /// </summary>
        public void setPathName(string pathName) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_setPathName(swigCPtr, pathName);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the returned point pointer in a new OdGePoint3d constructed with true, the same
        /// construction used for the ids returned by appendOdDbEntity and getLayoutId.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin() {
            QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_origin(swigCPtr), true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sends the caller's point by its native handle, so the native setter reads that
        /// OdGePoint3d during the call.
        /// </summary>
        public void setOrigin(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_setOrigin(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The mode is cast to int because the native entry takes a plain integer. A value with no
        /// named OdDb_OpenMode member passes through unchanged and is judged natively.
        /// </summary>
        public OdDbBlockBegin openBlockBegin(OdDb_OpenMode openMode) {
            OdDbBlockBegin ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockBegin>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_openBlockBegin__SWIG_0(swigCPtr, (int)openMode), true, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Without a mode, __SWIG_1 is called and the native default open mode applies.
        /// </summary>
        public OdDbBlockBegin openBlockBegin() {
            OdDbBlockBegin ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockBegin>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_openBlockBegin__SWIG_1(swigCPtr), true, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same shape as openBlockBegin: the mode travels as int, and the result is wrapped through
        /// GetRXObject with true, true.
        /// </summary>
        public OdDbBlockEnd openBlockEnd(OdDb_OpenMode openMode) {
            OdDbBlockEnd ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockEnd>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_openBlockEnd__SWIG_0(swigCPtr, (int)openMode), true, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses __SWIG_1, so the native default mode applies.
        /// </summary>
        public OdDbBlockEnd openBlockEnd() {
            OdDbBlockEnd ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockEnd>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_openBlockEnd__SWIG_1(swigCPtr), true, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// This and the flag queries that follow return the native bool directly. None of them
        /// caches a value, so every call crosses the native boundary and runs the pending-exception
        /// check.
        /// </summary>
        public bool hasAttributeDefinitions() {
            bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_hasAttributeDefinitions(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool isAnonymous() {
            bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_isAnonymous(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool isFromExternalReference() {
            bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_isFromExternalReference(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool isFromOverlayReference() {
            bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_isFromOverlayReference(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Stores the overlay flag natively; isFromOverlayReference reads it back through its own
        /// native entry.
        /// </summary>
        public void setIsFromOverlayReference(bool bIsOverlay) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_setIsFromOverlayReference(swigCPtr, bIsOverlay);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reports the native layout flag, which sits beside getLayoutId and setLayoutId below.
        /// </summary>
        public bool isLayout() {
            bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_isLayout(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Builds a new OdDbObjectId with true from the returned id pointer.
        /// </summary>
        public OdDbObjectId getLayoutId() {
            OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_getLayoutId(swigCPtr), true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes layoutId by its handle; a null id reaches the native side as whatever
        /// OdDbObjectId.getCPtr returns for null.
        /// </summary>
        public void setLayoutId(OdDbObjectId layoutId) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_setLayoutId(swigCPtr, OdDbObjectId.getCPtr(layoutId));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Has no return value: results arrive only through the caller's referenceIds array, which
        /// is passed by its native handle. The shorter overloads call separate native entries that
        /// leave forceValidity, and then directOnly, to native defaults.
        /// </summary>
        public void getBlockReferenceIds(OdDbObjectIdArray referenceIds, bool directOnly, bool forceValidity) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_getBlockReferenceIds__SWIG_0(swigCPtr, OdDbObjectIdArray.getCPtr(referenceIds), directOnly, forceValidity);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Leaves forceValidity to the native default of __SWIG_1.
        /// </summary>
        public void getBlockReferenceIds(OdDbObjectIdArray referenceIds, bool directOnly) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_getBlockReferenceIds__SWIG_1(swigCPtr, OdDbObjectIdArray.getCPtr(referenceIds), directOnly);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Leaves both directOnly and forceValidity to the native default of __SWIG_2.
        /// </summary>
        public void getBlockReferenceIds(OdDbObjectIdArray referenceIds) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_getBlockReferenceIds__SWIG_2(swigCPtr, OdDbObjectIdArray.getCPtr(referenceIds));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Like getBlockReferenceIds, it returns its results only through the referenceIds argument
        /// and has no overloads.
        /// </summary>
        public void getErasedBlockReferenceIds(OdDbObjectIdArray referenceIds) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_getErasedBlockReferenceIds(swigCPtr, OdDbObjectIdArray.getCPtr(referenceIds));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reads the unloaded flag natively on each call; setIsUnloaded below writes it.
        /// </summary>
        public bool isUnloaded() {
            bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_isUnloaded(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the flag to the native setter; the parameter shares its name with the isUnloaded
        /// method, which C# resolves by context.
        /// </summary>
        public void setIsUnloaded(bool isUnloaded) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_setIsUnloaded(swigCPtr, isUnloaded);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Uses the explicit-or-virtual split described at isA, keyed by swigMethodTypes21. The
        /// native integer is cast to OdResult without a range check, so a code with no named member
        /// survives as a numeric enum value.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)((SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_dwgInFieldsSwigExplicitOdDbBlockTableRecord(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A void variant of the same split, keyed by swigMethodTypes22; only the pending-exception
        /// check can report failure.
        /// </summary>
        public override void dwgOutFields(OdDbDwgFiler pFiler) {
            if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_dwgOutFieldsSwigExplicitOdDbBlockTableRecord(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Uses the same split for DXF input, keyed by swigMethodTypes23, and casts the native
        /// integer result to OdResult.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)((SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_dxfInFieldsSwigExplicitOdDbBlockTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A void DXF output variant, keyed by swigMethodTypes24.
        /// </summary>
        public override void dxfOutFields(OdDbDxfFiler pFiler) {
            if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_dxfOutFieldsSwigExplicitOdDbBlockTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Uses the split keyed by swigMethodTypes12, the same index SwigDirectorConnect uses for
        /// the subClose delegate, so both directions agree on which slot this is.
        /// </summary>
        public override void subClose() {
            if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_subCloseSwigExplicitOdDbBlockTableRecord(swigCPtr); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_subClose(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The erasing flag is passed straight through, and the native integer comes back cast to
        /// OdResult; the choice of entry is keyed by swigMethodTypes13.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdResult subErase(bool erasing) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)((SwigDerivedClassHasMethod("subErase", swigMethodTypes13)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_subEraseSwigExplicitOdDbBlockTableRecord(swigCPtr, erasing) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_subErase(swigCPtr, erasing));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// pNewObject goes to the native side by its handle; the choice of entry is keyed by
        /// swigMethodTypes14.
        /// </summary>
        public override void subHandOverTo(OdDbObject pNewObject) {
            if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_subHandOverToSwigExplicitOdDbBlockTableRecord(swigCPtr, OdDbObject.getCPtr(pNewObject)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_subHandOverTo(swigCPtr, OdDbObject.getCPtr(pNewObject));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The choice of entry is keyed by swigMethodTypes2, which lists OdRxObject as the single
        /// parameter type an override must declare to be detected.
        /// </summary>
        public override void copyFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject p) {
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_copyFromSwigExplicitOdDbBlockTableRecord(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(p)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_copyFrom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(p));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the returned database with the flags false, true, unlike newIterator and cast,
        /// which use true, true.
        /// </summary>
        public OdDbDatabase xrefDatabase(bool includeUnresolved) {
            OdDbDatabase ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDatabase>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_xrefDatabase__SWIG_0(swigCPtr, includeUnresolved), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Leaves includeUnresolved to the native default of __SWIG_1.
        /// </summary>
        public OdDbDatabase xrefDatabase() {
            OdDbDatabase ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDatabase>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_xrefDatabase__SWIG_1(swigCPtr), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Casts the native integer to OdDb_XrefStatus without checking it against the named
        /// members.
        /// </summary>
        public OdDb_XrefStatus xrefStatus() {
            OdDb_XrefStatus ret = (OdDb_XrefStatus)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_xrefStatus(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Queries the native side on every call; no icon data is held in the wrapper.
        /// </summary>
        public bool hasPreviewIcon() {
            bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_hasPreviewIcon(swigCPtr);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns nothing; any icon data comes back through the caller's OdBinaryData. Unlike most
        /// calls here, this one passes the raw IntPtr taken from the HandleRef instead of the
        /// HandleRef itself.
        /// </summary>
        public void getPreviewIcon(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData previewIcon) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_getPreviewIcon(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData.getCPtr(previewIcon).Handle);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Like getPreviewIcon, it passes the raw IntPtr of previewIcon's handle to the native
        /// setter.
        /// </summary>
        public void setPreviewIcon(QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData previewIcon) {
            TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_setPreviewIcon(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData.getCPtr(previewIcon).Handle);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The createIfNotFound flag is forwarded as given; the result is wrapped with true, true.
        /// </summary>
        public OdDbSortentsTable getSortentsTable(bool createIfNotFound) {
            OdDbSortentsTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSortentsTable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_getSortentsTable__SWIG_0(swigCPtr, createIfNotFound), true, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Calls __SWIG_1, so createIfNotFound takes its native default.
        /// </summary>
        public OdDbSortentsTable getSortentsTable() {
            OdDbSortentsTable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSortentsTable>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_getSortentsTable__SWIG_1(swigCPtr), true, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the explicit-or-virtual split keyed by swigMethodTypes55, and wraps the returned
        /// drawable with the flags false, true.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable drawable() {
			QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(((SwigDerivedClassHasMethod("drawable", swigMethodTypes55)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_drawableSwigExplicitOdDbBlockTableRecord(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_drawable(swigCPtr)), false, true);
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Overrides the base, but always calls the native entry directly, without the subclass
        /// check used by isA. extents is passed by handle, and the native integer is cast to
        /// OdResult.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getGeomExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d extents) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_getGeomExtents(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(extents));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Like getGeomExtents, it has no subclass check. parentXform is passed by handle alongside
        /// extents.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdResult geomExtentsBestFit(QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d extents, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d parentXform) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_geomExtentsBestFit__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(extents), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(parentXform));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Omits parentXform and uses the native entry __SWIG_1 with its default.
        /// </summary>
        public QUALENIX.Kernel.TD_RootIntegrated.OdResult geomExtentsBestFit(QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d extents) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_geomExtentsBestFit__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(extents));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Declared virtual, not override, so the hook for managed subclasses starts at this class.
        /// swigMethodTypes62 decides between the explicit and virtual native entries, as for isA.
        /// </summary>
        public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult assumeOwnershipOf(OdDbObjectIdArray entitiesToMove) {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)((SwigDerivedClassHasMethod("assumeOwnershipOf", swigMethodTypes62)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_assumeOwnershipOfSwigExplicitOdDbBlockTableRecord(swigCPtr, OdDbObjectIdArray.getCPtr(entitiesToMove)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_assumeOwnershipOf(swigCPtr, OdDbObjectIdArray.getCPtr(entitiesToMove)));
            if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

  /// <summary>
  /// Casts the native integer to the nested OdDbBlockTableRecord_BlockScaling enum.
  /// </summary>
  public OdDbBlockTableRecord_BlockScaling blockScaling() {
    OdDbBlockTableRecord_BlockScaling ret = (OdDbBlockTableRecord_BlockScaling)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_blockScaling(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the enum as int; values with no named member pass through unchecked.
  /// </summary>
  public void setBlockScaling(OdDbBlockTableRecord_BlockScaling blockScaling) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_setBlockScaling(swigCPtr, (int)blockScaling);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the flag natively; explodable below reads it back.
  /// </summary>
  public void setExplodable(bool explodable) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_setExplodable(swigCPtr, explodable);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the flag written by setExplodable, straight from the native object.
  /// </summary>
  public bool explodable() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_explodable(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// UnitsValue travels to the native setter as int.
  /// </summary>
  public void setBlockInsertUnits(QUALENIX.Kernel.TD_RootIntegrated.UnitsValue blockInsertUnits) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_setBlockInsertUnits(swigCPtr, (int)blockInsertUnits);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the native integer back to UnitsValue without a range check.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.UnitsValue blockInsertUnits() {
    QUALENIX.Kernel.TD_RootIntegrated.UnitsValue ret = (QUALENIX.Kernel.TD_RootIntegrated.UnitsValue)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_blockInsertUnits(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the explicit-or-virtual split keyed by swigMethodTypes30; both pFiler and pClass travel
  /// as handles.
  /// </summary>
  public override void applyPartialUndo(OdDbDwgFiler pFiler, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pClass) {
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_applyPartialUndoSwigExplicitOdDbBlockTableRecord(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pClass)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_applyPartialUndo(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pClass));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// strippedCount is an out parameter that the native entry writes. The three overloads drop
  /// scale, and then noModify, leaving them to native defaults.
  /// </summary>
  public void postProcessAnnotativeBTR(out int strippedCount, bool noModify, bool scale) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_postProcessAnnotativeBTR__SWIG_0(swigCPtr, out strippedCount, noModify, scale);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves scale to the native default of __SWIG_1.
  /// </summary>
  public void postProcessAnnotativeBTR(out int strippedCount, bool noModify) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_postProcessAnnotativeBTR__SWIG_1(swigCPtr, out strippedCount, noModify);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves noModify and scale to the native default of __SWIG_2.
  /// </summary>
  public void postProcessAnnotativeBTR(out int strippedCount) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_postProcessAnnotativeBTR__SWIG_2(swigCPtr, out strippedCount);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards scale to the native entry __SWIG_0.
  /// </summary>
  public void addAnnoScalestoBlkRefs(bool scale) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_addAnnoScalestoBlkRefs__SWIG_0(swigCPtr, scale);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls __SWIG_1, so scale takes the native default.
  /// </summary>
  public void addAnnoScalestoBlkRefs() {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_addAnnoScalestoBlkRefs__SWIG_1(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each subSwapIdWith overload has its own type array (15, 16 and 17), because
  /// SwigDerivedClassHasMethod matches exact parameter lists. For example, a subclass that
  /// overrides only the one-argument form switches only that overload to the explicit native entry.
  /// </summary>
  public override void subSwapIdWith(OdDbObjectId otherId, bool swapXdata, bool swapExtDict) {
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_subSwapIdWithSwigExplicitOdDbBlockTableRecord__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(otherId), swapXdata, swapExtDict); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_subSwapIdWith__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(otherId), swapXdata, swapExtDict);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the split keyed by swigMethodTypes16, which lists OdDbObjectId and bool.
  /// </summary>
  public override void subSwapIdWith(OdDbObjectId otherId, bool swapXdata) {
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_subSwapIdWithSwigExplicitOdDbBlockTableRecord__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(otherId), swapXdata); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_subSwapIdWith__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(otherId), swapXdata);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the split keyed by swigMethodTypes17, which lists only OdDbObjectId.
  /// </summary>
  public override void subSwapIdWith(OdDbObjectId otherId) {
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_subSwapIdWithSwigExplicitOdDbBlockTableRecord__SWIG_2(swigCPtr, OdDbObjectId.getCPtr(otherId)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_subSwapIdWith__SWIG_2(swigCPtr, OdDbObjectId.getCPtr(otherId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Always calls the native entry directly, with pWd passed by handle and the native bool returned
  /// as is.
  /// </summary>
  public override bool SubWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_SubWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native uint unchanged; any bit meaning is defined natively.
  /// </summary>
  public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, with no subclass check; pClsid is a raw pointer passed through untouched.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult SubGetClassID(IntPtr pClsid) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_SubGetClassID(swigCPtr, pClsid);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ownerIdMap is a ref parameter whose native pointer the native call may replace. The finally
  /// block brings the caller's reference into line with whatever pointer the native side left
  /// behind.
  /// </summary>
  public override OdDbObject SubWblockClone(ref OdDbIdMapping ownerIdMap, OdDbObject arg0, bool bPrimary) {
    // A null ownerIdMap is sent as a zero pointer; otherwise its handle is taken. temp is then
    // passed by reference to the native entry.
    IntPtr temp = ownerIdMap != null ? OdDbIdMapping.getCPtr(ownerIdMap).Handle : IntPtr.Zero;
    // The original pointer is kept so that the finally block can tell whether the native call
    // replaced the mapping.
    IntPtr outOwnerIdMap = temp;
    try
    {
      OdDbObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_SubWblockClone(swigCPtr, ref temp, OdDbObject.getCPtr(arg0), bPrimary), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally{
      // Runs even when the pending-exception check throws, so the caller's ref argument is updated
      // on both paths. For example, if ownerIdMap was null, temp starts at zero; if the native
      // call writes pointer B, then B differs from zero and ownerIdMap becomes a wrapper for B. If
      // temp returns equal to the original, ownerIdMap is left as passed.
      if (temp == IntPtr.Zero) ownerIdMap = null;
      if (temp != outOwnerIdMap) {
          ownerIdMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(temp, true, true);
      }
    }
  }

  /// <summary>
  /// Static and given a raw pointer instead of an instance, so it needs no wrapper to ask the
  /// native side for the class name of the object at ptr.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Public static factory for a new native record, wrapped with true, true. It is the only member
  /// here that obtains a record without already holding a native pointer, which the public
  /// constructor requires.
  /// </summary>
  public static OdDbBlockTableRecord createObject() {
    OdDbBlockTableRecord ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockTableRecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate types for calls the native object makes into managed code. The number in each name
  /// matches the swigDelegate field and swigMethodTypes array with the same number. Native pointers
  /// travel as IntPtr, enums and OdResult values as int, and strings are marshalled as LPWStr, a
  /// null-terminated UTF-16 string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbBlockTableRecord_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbBlockTableRecord_1();
  public delegate void SwigDelegateOdDbBlockTableRecord_2(IntPtr p);
  public delegate int SwigDelegateOdDbBlockTableRecord_3();
  public delegate bool SwigDelegateOdDbBlockTableRecord_4();
  public delegate IntPtr SwigDelegateOdDbBlockTableRecord_5();
  public delegate void SwigDelegateOdDbBlockTableRecord_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbBlockTableRecord_7();
  public delegate uint SwigDelegateOdDbBlockTableRecord_8(IntPtr vd);

  public delegate uint SwigDelegateOdDbBlockTableRecord_9();


  public delegate void SwigDelegateOdDbBlockTableRecord_10(IntPtr ownerId);
  /// <summary>
  /// The open mode arrives as int, and SwigDirectorMethodsubOpen casts it back to OdDb_OpenMode
  /// before calling the override.
  /// </summary>
  public delegate int SwigDelegateOdDbBlockTableRecord_11(int mode);
  public delegate void SwigDelegateOdDbBlockTableRecord_12();
  public delegate int SwigDelegateOdDbBlockTableRecord_13(bool erasing);

  public delegate void SwigDelegateOdDbBlockTableRecord_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbBlockTableRecord_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbBlockTableRecord_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbBlockTableRecord_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbBlockTableRecord_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbBlockTableRecord_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbBlockTableRecord_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbBlockTableRecord_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbBlockTableRecord_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbBlockTableRecord_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbBlockTableRecord_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbBlockTableRecord_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbBlockTableRecord_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbBlockTableRecord_27();
  /// <summary>
  /// The application name is marshalled as LPWStr, so the native caller passes a wide-character
  /// pointer that becomes a managed string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbBlockTableRecord_28([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string regappName);

  public delegate void SwigDelegateOdDbBlockTableRecord_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbBlockTableRecord_30(IntPtr pFiler, IntPtr pClass);

  public delegate void SwigDelegateOdDbBlockTableRecord_31(IntPtr objId);

  public delegate void SwigDelegateOdDbBlockTableRecord_32(IntPtr objId);

  public delegate void SwigDelegateOdDbBlockTableRecord_33(IntPtr pSubObj);

  public delegate void SwigDelegateOdDbBlockTableRecord_34();

  /// <summary>
  /// ownerIdMap arrives as a pointer to packed data that SwigDirectorMethodappendToOwner splits
  /// with director_UnpackData.
  /// </summary>
  public delegate void SwigDelegateOdDbBlockTableRecord_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr ownerIdMap);
  public delegate void SwigDelegateOdDbBlockTableRecord_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbBlockTableRecord_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbBlockTableRecord_38(IntPtr pObject);


  public delegate void SwigDelegateOdDbBlockTableRecord_39(IntPtr pObject);

  public delegate void SwigDelegateOdDbBlockTableRecord_40(IntPtr pObject);

  public delegate void SwigDelegateOdDbBlockTableRecord_41(IntPtr pObject);

  public delegate void SwigDelegateOdDbBlockTableRecord_42(IntPtr pObject, IntPtr pSubObj);

  public delegate void SwigDelegateOdDbBlockTableRecord_43(IntPtr pObject);

  public delegate void SwigDelegateOdDbBlockTableRecord_44(IntPtr pObject);

  public delegate void SwigDelegateOdDbBlockTableRecord_45(IntPtr pObject);

  public delegate void SwigDelegateOdDbBlockTableRecord_46(IntPtr pObject);

  public delegate void SwigDelegateOdDbBlockTableRecord_47(IntPtr objectId);

  public delegate void SwigDelegateOdDbBlockTableRecord_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbBlockTableRecord_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbBlockTableRecord_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbBlockTableRecord_51(IntPtr pFiler);
  /// <summary>
  /// The version arrives as int and is cast back to DwgVersion in
  /// SwigDirectorMethoddecomposeForSave__SWIG_0.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbBlockTableRecord_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbBlockTableRecord_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbBlockTableRecord_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbBlockTableRecord_55();



  public delegate IntPtr SwigDelegateOdDbBlockTableRecord_56([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName, IntPtr pField);

  public delegate int SwigDelegateOdDbBlockTableRecord_57(IntPtr fieldId);

  public delegate IntPtr SwigDelegateOdDbBlockTableRecord_58([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName);

  public delegate IntPtr SwigDelegateOdDbBlockTableRecord_59(IntPtr pClass);

  /// <summary>
  /// The return attribute marshals the managed string to a wide string for the native caller.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDbBlockTableRecord_60();

  public delegate void SwigDelegateOdDbBlockTableRecord_61([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string sName);
  /// <summary>
  /// The OdResult of assumeOwnershipOf goes back to the native side as int.
  /// </summary>
  public delegate int SwigDelegateOdDbBlockTableRecord_62(IntPtr entitiesToMove);

  /// <summary>
  /// Pointer to the derived native object, separate from the base class's upcast pointer; Dispose
  /// sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per delegate type keeps each registered delegate referenced for as long as this
  /// wrapper lives. A delegate handed to native code as a function pointer must not be collected
  /// while native code may still call it. The fields for methods no subclass overrides stay null.
  /// </summary>
  private SwigDelegateOdDbBlockTableRecord_0 swigDelegate0;
  private SwigDelegateOdDbBlockTableRecord_1 swigDelegate1;
  private SwigDelegateOdDbBlockTableRecord_2 swigDelegate2;
  private SwigDelegateOdDbBlockTableRecord_3 swigDelegate3;
  private SwigDelegateOdDbBlockTableRecord_4 swigDelegate4;
  private SwigDelegateOdDbBlockTableRecord_5 swigDelegate5;
  private SwigDelegateOdDbBlockTableRecord_6 swigDelegate6;
  private SwigDelegateOdDbBlockTableRecord_7 swigDelegate7;
  private SwigDelegateOdDbBlockTableRecord_8 swigDelegate8;
  private SwigDelegateOdDbBlockTableRecord_9 swigDelegate9;
  private SwigDelegateOdDbBlockTableRecord_10 swigDelegate10;
  private SwigDelegateOdDbBlockTableRecord_11 swigDelegate11;
  private SwigDelegateOdDbBlockTableRecord_12 swigDelegate12;
  private SwigDelegateOdDbBlockTableRecord_13 swigDelegate13;
  private SwigDelegateOdDbBlockTableRecord_14 swigDelegate14;
  private SwigDelegateOdDbBlockTableRecord_15 swigDelegate15;
  private SwigDelegateOdDbBlockTableRecord_16 swigDelegate16;
  private SwigDelegateOdDbBlockTableRecord_17 swigDelegate17;
  private SwigDelegateOdDbBlockTableRecord_18 swigDelegate18;
  private SwigDelegateOdDbBlockTableRecord_19 swigDelegate19;
  private SwigDelegateOdDbBlockTableRecord_20 swigDelegate20;
  private SwigDelegateOdDbBlockTableRecord_21 swigDelegate21;
  private SwigDelegateOdDbBlockTableRecord_22 swigDelegate22;
  private SwigDelegateOdDbBlockTableRecord_23 swigDelegate23;
  private SwigDelegateOdDbBlockTableRecord_24 swigDelegate24;
  private SwigDelegateOdDbBlockTableRecord_25 swigDelegate25;
  private SwigDelegateOdDbBlockTableRecord_26 swigDelegate26;
  private SwigDelegateOdDbBlockTableRecord_27 swigDelegate27;
  private SwigDelegateOdDbBlockTableRecord_28 swigDelegate28;
  private SwigDelegateOdDbBlockTableRecord_29 swigDelegate29;
  private SwigDelegateOdDbBlockTableRecord_30 swigDelegate30;
  private SwigDelegateOdDbBlockTableRecord_31 swigDelegate31;
  private SwigDelegateOdDbBlockTableRecord_32 swigDelegate32;
  private SwigDelegateOdDbBlockTableRecord_33 swigDelegate33;
  private SwigDelegateOdDbBlockTableRecord_34 swigDelegate34;
  private SwigDelegateOdDbBlockTableRecord_35 swigDelegate35;
  private SwigDelegateOdDbBlockTableRecord_36 swigDelegate36;
  private SwigDelegateOdDbBlockTableRecord_37 swigDelegate37;
  private SwigDelegateOdDbBlockTableRecord_38 swigDelegate38;
  private SwigDelegateOdDbBlockTableRecord_39 swigDelegate39;
  private SwigDelegateOdDbBlockTableRecord_40 swigDelegate40;
  private SwigDelegateOdDbBlockTableRecord_41 swigDelegate41;
  private SwigDelegateOdDbBlockTableRecord_42 swigDelegate42;
  private SwigDelegateOdDbBlockTableRecord_43 swigDelegate43;
  private SwigDelegateOdDbBlockTableRecord_44 swigDelegate44;
  private SwigDelegateOdDbBlockTableRecord_45 swigDelegate45;
  private SwigDelegateOdDbBlockTableRecord_46 swigDelegate46;
  private SwigDelegateOdDbBlockTableRecord_47 swigDelegate47;
  private SwigDelegateOdDbBlockTableRecord_48 swigDelegate48;
  private SwigDelegateOdDbBlockTableRecord_49 swigDelegate49;
  private SwigDelegateOdDbBlockTableRecord_50 swigDelegate50;
  private SwigDelegateOdDbBlockTableRecord_51 swigDelegate51;
  private SwigDelegateOdDbBlockTableRecord_52 swigDelegate52;
  private SwigDelegateOdDbBlockTableRecord_53 swigDelegate53;
  private SwigDelegateOdDbBlockTableRecord_54 swigDelegate54;
  private SwigDelegateOdDbBlockTableRecord_55 swigDelegate55;
  private SwigDelegateOdDbBlockTableRecord_56 swigDelegate56;
  private SwigDelegateOdDbBlockTableRecord_57 swigDelegate57;
  private SwigDelegateOdDbBlockTableRecord_58 swigDelegate58;
  private SwigDelegateOdDbBlockTableRecord_59 swigDelegate59;
  private SwigDelegateOdDbBlockTableRecord_60 swigDelegate60;
  private SwigDelegateOdDbBlockTableRecord_61 swigDelegate61;
  private SwigDelegateOdDbBlockTableRecord_62 swigDelegate62;

  private object locker = new object();

/// <summary>
/// Builds a delegate only for a method that a managed subclass declares itself, then passes all 63
/// slots, null or not, to director_connect in index order. For example, a subclass that overrides
/// only subClose gets swigDelegate12 set, and the other 62 slots stay null.
/// </summary>
private void SwigDirectorConnect() {
  if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
    swigDelegate0 = new SwigDelegateOdDbBlockTableRecord_0(SwigDirectorMethodqueryX);
  if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
    swigDelegate1 = new SwigDelegateOdDbBlockTableRecord_1(SwigDirectorMethodisA);
  if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
    swigDelegate2 = new SwigDelegateOdDbBlockTableRecord_2(SwigDirectorMethodcopyFrom);
  if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
    swigDelegate3 = new SwigDelegateOdDbBlockTableRecord_3(SwigDirectorMethoddrawableType);
  if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
    swigDelegate4 = new SwigDelegateOdDbBlockTableRecord_4(SwigDirectorMethodisPersistent);
  if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
    swigDelegate5 = new SwigDelegateOdDbBlockTableRecord_5(SwigDirectorMethodid);
  if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
    swigDelegate6 = new SwigDelegateOdDbBlockTableRecord_6(SwigDirectorMethodsetGsNode);
  if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
    swigDelegate7 = new SwigDelegateOdDbBlockTableRecord_7(SwigDirectorMethodgsNode);
  if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
    swigDelegate8 = new SwigDelegateOdDbBlockTableRecord_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
  if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
    swigDelegate9 = new SwigDelegateOdDbBlockTableRecord_9(SwigDirectorMethodsubRegenSupportFlags);
  if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
    swigDelegate10 = new SwigDelegateOdDbBlockTableRecord_10(SwigDirectorMethodsetOwnerId);
  if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
    swigDelegate11 = new SwigDelegateOdDbBlockTableRecord_11(SwigDirectorMethodsubOpen);
  if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
    swigDelegate12 = new SwigDelegateOdDbBlockTableRecord_12(SwigDirectorMethodsubClose);
  if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
    swigDelegate13 = new SwigDelegateOdDbBlockTableRecord_13(SwigDirectorMethodsubErase);
  if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
    swigDelegate14 = new SwigDelegateOdDbBlockTableRecord_14(SwigDirectorMethodsubHandOverTo);
  // The three subSwapIdWith overloads are tested separately against arrays 15, 16 and 17, so each
  // overload gets its own delegate slot.
  if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
    swigDelegate15 = new SwigDelegateOdDbBlockTableRecord_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
  if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
    swigDelegate16 = new SwigDelegateOdDbBlockTableRecord_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
  if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
    swigDelegate17 = new SwigDelegateOdDbBlockTableRecord_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
  if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
    swigDelegate18 = new SwigDelegateOdDbBlockTableRecord_18(SwigDirectorMethodaudit);
  if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
    swigDelegate19 = new SwigDelegateOdDbBlockTableRecord_19(SwigDirectorMethoddxfIn);
  if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
    swigDelegate20 = new SwigDelegateOdDbBlockTableRecord_20(SwigDirectorMethoddxfOut);
  if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
    swigDelegate21 = new SwigDelegateOdDbBlockTableRecord_21(SwigDirectorMethoddwgInFields);
  if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
    swigDelegate22 = new SwigDelegateOdDbBlockTableRecord_22(SwigDirectorMethoddwgOutFields);
  if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
    swigDelegate23 = new SwigDelegateOdDbBlockTableRecord_23(SwigDirectorMethoddxfInFields);
  if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
    swigDelegate24 = new SwigDelegateOdDbBlockTableRecord_24(SwigDirectorMethoddxfOutFields);
  if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
    swigDelegate25 = new SwigDelegateOdDbBlockTableRecord_25(SwigDirectorMethoddxfInFields_R12);
  if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
    swigDelegate26 = new SwigDelegateOdDbBlockTableRecord_26(SwigDirectorMethoddxfOutFields_R12);
  if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
    swigDelegate27 = new SwigDelegateOdDbBlockTableRecord_27(SwigDirectorMethodmergeStyle);
  if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
    swigDelegate28 = new SwigDelegateOdDbBlockTableRecord_28(SwigDirectorMethodxData);
  if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
    swigDelegate29 = new SwigDelegateOdDbBlockTableRecord_29(SwigDirectorMethodsetXData);
  if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
    swigDelegate30 = new SwigDelegateOdDbBlockTableRecord_30(SwigDirectorMethodapplyPartialUndo);
  if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
    swigDelegate31 = new SwigDelegateOdDbBlockTableRecord_31(SwigDirectorMethodaddPersistentReactor);
  if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
    swigDelegate32 = new SwigDelegateOdDbBlockTableRecord_32(SwigDirectorMethodremovePersistentReactor);
  if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
    swigDelegate33 = new SwigDelegateOdDbBlockTableRecord_33(SwigDirectorMethodrecvPropagateModify);
  if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
    swigDelegate34 = new SwigDelegateOdDbBlockTableRecord_34(SwigDirectorMethodxmitPropagateModify);
  if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
    swigDelegate35 = new SwigDelegateOdDbBlockTableRecord_35(SwigDirectorMethodappendToOwner);
  if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
    swigDelegate36 = new SwigDelegateOdDbBlockTableRecord_36(SwigDirectorMethodcopied);
  // The two erased overloads use arrays 37 and 38, which differ only by the trailing bool.
  if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
    swigDelegate37 = new SwigDelegateOdDbBlockTableRecord_37(SwigDirectorMethoderased__SWIG_0);
  if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
    swigDelegate38 = new SwigDelegateOdDbBlockTableRecord_38(SwigDirectorMethoderased__SWIG_1);
  if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
    swigDelegate39 = new SwigDelegateOdDbBlockTableRecord_39(SwigDirectorMethodgoodbye);
  if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
    swigDelegate40 = new SwigDelegateOdDbBlockTableRecord_40(SwigDirectorMethodopenedForModify);
  if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
    swigDelegate41 = new SwigDelegateOdDbBlockTableRecord_41(SwigDirectorMethodmodified);
  if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
    swigDelegate42 = new SwigDelegateOdDbBlockTableRecord_42(SwigDirectorMethodsubObjModified);
  if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
    swigDelegate43 = new SwigDelegateOdDbBlockTableRecord_43(SwigDirectorMethodmodifyUndone);
  if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
    swigDelegate44 = new SwigDelegateOdDbBlockTableRecord_44(SwigDirectorMethodmodifiedXData);
  if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
    swigDelegate45 = new SwigDelegateOdDbBlockTableRecord_45(SwigDirectorMethodunappended);
  if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
    swigDelegate46 = new SwigDelegateOdDbBlockTableRecord_46(SwigDirectorMethodreappended);
  if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
    swigDelegate47 = new SwigDelegateOdDbBlockTableRecord_47(SwigDirectorMethodobjectClosed);
  if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
    swigDelegate48 = new SwigDelegateOdDbBlockTableRecord_48(SwigDirectorMethodmodifiedGraphics);
  if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
    swigDelegate49 = new SwigDelegateOdDbBlockTableRecord_49(SwigDirectorMethodcopyMeFrom);
  // getObjectSaveVersion and decomposeForSave each have two overloads with separate slots, 50–51
  // and 52–53.
  if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
    swigDelegate50 = new SwigDelegateOdDbBlockTableRecord_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
  if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
    swigDelegate51 = new SwigDelegateOdDbBlockTableRecord_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
  if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
    swigDelegate52 = new SwigDelegateOdDbBlockTableRecord_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
  if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
    swigDelegate53 = new SwigDelegateOdDbBlockTableRecord_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
  if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
    swigDelegate54 = new SwigDelegateOdDbBlockTableRecord_54(SwigDirectorMethodcomposeForLoad);
  if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
    swigDelegate55 = new SwigDelegateOdDbBlockTableRecord_55(SwigDirectorMethoddrawable);
  if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
    swigDelegate56 = new SwigDelegateOdDbBlockTableRecord_56(SwigDirectorMethodsetField);
  if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
    swigDelegate57 = new SwigDelegateOdDbBlockTableRecord_57(SwigDirectorMethodremoveField__SWIG_0);
  if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
    swigDelegate58 = new SwigDelegateOdDbBlockTableRecord_58(SwigDirectorMethodremoveField__SWIG_1);
  if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
    swigDelegate59 = new SwigDelegateOdDbBlockTableRecord_59(SwigDirectorMethodsaveAsClass);
  if (SwigDerivedClassHasMethod("getName", swigMethodTypes60))
    swigDelegate60 = new SwigDelegateOdDbBlockTableRecord_60(SwigDirectorMethodgetName);
  if (SwigDerivedClassHasMethod("setName", swigMethodTypes61))
    swigDelegate61 = new SwigDelegateOdDbBlockTableRecord_61(SwigDirectorMethodsetName);
  if (SwigDerivedClassHasMethod("assumeOwnershipOf", swigMethodTypes62))
    swigDelegate62 = new SwigDelegateOdDbBlockTableRecord_62(SwigDirectorMethodassumeOwnershipOf);
  // The argument order must match the native director_connect parameter list exactly, because
  // position alone ties each delegate to its native slot.
  TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockTableRecord_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62);
}
/// <summary>
/// Decides through reflection whether the runtime type declares its own version of a method. The
/// answer is computed again on every call, so each overridable wrapper above pays for one
/// reflection lookup per call.
/// </summary>
private bool SwigDerivedClassHasMethod(string methodName, System.Type
[] methodTypes)
 {
  
  // GetMethod with exact parameter types and instance public and non-public bindings returns the
  // most derived declaration with that signature on the runtime type.
  System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, 
    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, 
    methodTypes, null);
  // IsSubclassOf is false for OdDbBlockTableRecord itself, so a method declared in this class or
  // any base yields false; only a declaration in a further derived class yields true. For example,
  // for a subclass overriding dwgOutFields, DeclaringType is that subclass and the result is true.
  bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbBlockTableRecord));
  // Debug.WriteLineIf is compiled in only when DEBUG is defined; it logs the assembly of the
  // overriding type when an override is found.
  System.Diagnostics.Debug.WriteLineIf(hasDerivedMethod, methodName+" > is in assembly:"+methodInfo.DeclaringType.Assembly.GetName());
  
  return hasDerivedMethod;
}
/// <summary>
/// Native-to-managed path: wraps protocolClass with the flags false, false, calls the virtual
/// queryX so the subclass override runs, and returns the raw pointer of the result.
/// </summary>
private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }
/// <summary>
/// Calls the managed isA and hands back the descriptor's raw handle to the native caller.
/// </summary>
private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }
  /// <summary>
  /// Wraps the native pointer with the flags false, false, then calls the managed copyFrom. No
  /// managed exception may leave the callback into native frames, so each one is caught and passed
  /// to a native error helper.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr p) {
    try {
            copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(p, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // Each clause passes its exception to throw_native_OdError with its own static type. The
      // specific types come before OdError and System.Exception because C# runs the first catch
      // clause whose type matches.
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
        // Any other managed exception is reduced to its ToString text, which holds the type name,
        // message and stack trace, before it is handed to the native side.
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// The enum returned by the override is cast to int for the native caller.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) drawableType();
  }
  /// <summary>
  /// Returns the override's bool directly, with no conversion.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }
  /// <summary>
  /// The handlers sit inside an immediately invoked Func because this callback must yield an
  /// IntPtr. Each catch rethrows after reporting, so every path of the lambda ends in a return or a
  /// throw, as C# requires.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => { 
        try {
            HandleRef handleRef = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
            return handleRef.Handle;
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
     
    }
    )();
  }
  /// <summary>
  /// Wraps pNode as an OdGsCache with false, false before calling the managed setter, and uses the
  /// same exception handling as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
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
  /// Returns the raw handle of the cache object that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }
  /// <summary>
  /// Wraps vd as an OdGiViewportDraw and returns the override's uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }
  /// <summary>
  /// Returns the override's uint unchanged; no wrapping is needed.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }
  /// <summary>
  /// The incoming id is wrapped with true, unlike subSwapIdWith and the reactor callbacks, which
  /// wrap their ids with false.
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
    } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// Casts the int mode to OdDb_OpenMode on the way in and the OdResult back to int on the way out.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }
  /// <summary>
  /// Has no arguments to wrap; only the exception routing matters here.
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
  /// Forwards the erasing flag and returns the override's OdResult as int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }
  /// <summary>
  /// Wraps pNewObject as an OdDbObject with false, false before calling the override.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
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
  /// The id is wrapped with false. The three subSwapIdWith callbacks differ only in how many of the
  /// two flags they forward.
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
    } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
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
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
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
  /// A zero pAuditInfo becomes null instead of a wrapper around a zero pointer, so the override
  /// sees null when the native side passes none.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
            audit(pAuditInfo == IntPtr.Zero ? null :new OdDbAuditInfo(pAuditInfo, false));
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
  /// Wraps the filer as an OdDbDxfFiler and returns the OdResult as int, with no handlers around
  /// the call.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }
  /// <summary>
  /// A void DXF output callback that uses the full exception routing.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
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
  /// Wraps the filer as an OdDbDwgFiler and returns the override's OdResult as int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }
  /// <summary>
  /// The void DWG counterpart, with the same wrapping and exception routing as dxfOut.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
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
  /// <summary>
  /// The same shape as dwgInFields, for the DXF filer type.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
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
  /// Wraps the filer as an OdDbDxfFiler and returns the override's OdResult as int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }
  /// <summary>
  /// The void R12 output callback, with the same exception routing.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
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
  /// The enum from the override is cast to int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int) mergeStyle();
  }
  /// <summary>
  /// The application name arrives already marshalled from LPWStr; the returned buffer goes back as
  /// its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }
  /// <summary>
  /// Wraps pRb as an OdResBuf with false, false before calling the override.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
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
  /// Wraps both the filer and the class with false, false, then calls the override.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pFiler, IntPtr pClass) {
    try {
            applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false));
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
  /// The reactor id is wrapped with false, as in removePersistentReactor below.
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
    } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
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
  /// Wraps the sub-object pointer as an OdDbObject before calling the override.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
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
  /// <summary>
  /// Has no arguments; it only routes exceptions from the override.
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
    } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// The mapping argument arrives packed, because the managed override takes it by ref and may
  /// replace it. The callback unpacks it, lets the override run, reports any replacement and frees
  /// the packed data.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr ownerIdMap) {
    IntPtr temp;
    IntPtr inOwnerIdMap;
    // director_UnpackData splits the packed argument into temp, the mapping pointer given to the
    // override, and inOwnerIdMap, which is used only to report a replacement.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(ownerIdMap, out temp, out inOwnerIdMap);
    // Wrapped with the flags false, true and passed by ref, so the override can assign a different
    // mapping.
    OdDbIdMapping popOwnerIdMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(temp, false, true);
    try {
            appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref popOwnerIdMap);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally{
      // Runs after success and after a reported exception alike, and reads the pointer of whatever
      // mapping the override left in popOwnerIdMap.
      IntPtr outOwnerIdMap = OdDbIdMapping.getCPtr(popOwnerIdMap).Handle;
      // For example, if temp held A and the override assigns a mapping whose pointer is B, then B
      // differs from A and director_callUpdateFunction reports B. If the override leaves the
      // mapping alone, only freeData runs.
      if (temp != outOwnerIdMap) {
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(inOwnerIdMap, outOwnerIdMap);
      }
      // The packed data is freed on every path, including when the override throws.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(ownerIdMap);
    }
  }
  /// <summary>
  /// Wraps both objects with false, false and passes them in the order given.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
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
  /// Forwards the erasing flag along with the wrapped object.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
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
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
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
  /// The reactor-style callbacks from goodbye through modifiedGraphics share one shape: each wraps
  /// every pointer with false, false, calls the virtual method and routes any exception to the
  /// native side.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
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
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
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
  private void SwigDirectorMethodmodified(IntPtr pObject) {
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
  /// Wraps both the object and the sub-object before calling the override.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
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
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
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
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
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
  private void SwigDirectorMethodunappended(IntPtr pObject) {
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
  private void SwigDirectorMethodreappended(IntPtr pObject) {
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
  /// Wraps the id with false, matching the other reactor id callbacks.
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
    } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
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
  /// Wraps pSource as an OdRxObject with false, false.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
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
  /// Wraps the filer as an OdDbFiler and returns the override's result cast to int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }
  /// <summary>
  /// The single-argument overload, with the same wrapping and cast.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }
  /// <summary>
  /// ver arrives as int and is cast to DwgVersion, replaceId is wrapped with false, and the
  /// override's returned object goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }
  /// <summary>
  /// Like __SWIG_0, but format is first cast to OdDb_SaveType.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }
  /// <summary>
  /// Both integers are cast back to their enums, and a zero pAuditInfo becomes null, as in the
  /// audit callback.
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
    } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// Returns the raw handle of the drawable that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }
  /// <summary>
  /// Uses the same Func pattern as the id callback, so the handlers can exist while an IntPtr is
  /// returned. The returned id travels as its handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName, IntPtr pField) {
    return new System.Func<IntPtr>(() => { 
        try {
            HandleRef handleRef = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
            return handleRef.Handle;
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
     
    }
    )();
  }
  /// <summary>
  /// The field id is wrapped with true, and the override's OdResult goes back as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }
  /// <summary>
  /// Uses the Func pattern to return the handle of the id that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName) {
    return new System.Func<IntPtr>(() => { 
        try {
            HandleRef handleRef = OdDbObjectId.getCPtr(removeField(fieldName));
            return handleRef.Handle;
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
     
    }
    )();
  }
  /// <summary>
  /// Wraps pClass, calls the override and returns the raw handle of the class it chooses.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }
  /// <summary>
  /// The return attribute sends the override's name to the native caller as a wide string.
  /// </summary>
  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }
  /// <summary>
  /// The name arrives marshalled from LPWStr, and failures are routed like those of the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodsetName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string sName) {
    try {
            setName(sName);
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
  /// The array is wrapped with true, unlike most pointer arguments here; the override's OdResult
  /// goes back as int.
  /// </summary>
  private int SwigDirectorMethodassumeOwnershipOf(IntPtr entitiesToMove) {
    return (int)assumeOwnershipOf(new OdDbObjectIdArray(entitiesToMove, true));
  }

  /// <summary>
  /// Exact parameter lists for SwigDerivedClassHasMethod, one per director slot with the same
  /// number; an empty array matches a method with no parameters. If a subclass declares a different
  /// signature, the lookup keeps finding the inherited declaration, and that slot stays
  /// unconnected.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static System.Type[] swigMethodTypes1 = new System.Type[]{};
  private static System.Type[] swigMethodTypes2 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static System.Type[] swigMethodTypes3 = new System.Type[]{};
  private static System.Type[] swigMethodTypes4 = new System.Type[]{};
  private static System.Type[] swigMethodTypes5 = new System.Type[]{};
  private static System.Type[] swigMethodTypes6 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static System.Type[] swigMethodTypes7 = new System.Type[]{};
  private static System.Type[] swigMethodTypes8 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes9 = new System.Type[]{};
  private static System.Type[] swigMethodTypes10 = new System.Type[]{typeof(OdDbObjectId)};
  private static System.Type[] swigMethodTypes11 = new System.Type[]{typeof(OdDb_OpenMode)};
  private static System.Type[] swigMethodTypes12 = new System.Type[]{};
  private static System.Type[] swigMethodTypes13 = new System.Type[]{typeof(bool)};
  private static System.Type[] swigMethodTypes14 = new System.Type[]{typeof(OdDbObject)};
  private static System.Type[] swigMethodTypes15 = new System.Type[]{typeof(OdDbObjectId), typeof(bool), typeof(bool)};
  private static System.Type[] swigMethodTypes16 = new System.Type[]{typeof(OdDbObjectId), typeof(bool)};
  private static System.Type[] swigMethodTypes17 = new System.Type[]{typeof(OdDbObjectId)};
  private static System.Type[] swigMethodTypes18 = new System.Type[]{typeof(OdDbAuditInfo)};
  private static System.Type[] swigMethodTypes19 = new System.Type[]{typeof(OdDbDxfFiler)};
  private static System.Type[] swigMethodTypes20 = new System.Type[]{typeof(OdDbDxfFiler)};
  private static System.Type[] swigMethodTypes21 = new System.Type[]{typeof(OdDbDwgFiler)};
  private static System.Type[] swigMethodTypes22 = new System.Type[]{typeof(OdDbDwgFiler)};
  private static System.Type[] swigMethodTypes23 = new System.Type[]{typeof(OdDbDxfFiler)};
  private static System.Type[] swigMethodTypes24 = new System.Type[]{typeof(OdDbDxfFiler)};
  private static System.Type[] swigMethodTypes25 = new System.Type[]{typeof(OdDbDxfFiler)};
  private static System.Type[] swigMethodTypes26 = new System.Type[]{typeof(OdDbDxfFiler)};
  private static System.Type[] swigMethodTypes27 = new System.Type[]{};
  private static System.Type[] swigMethodTypes28 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes29 = new System.Type[]{typeof(OdResBuf)};
  private static System.Type[] swigMethodTypes30 = new System.Type[]{typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static System.Type[] swigMethodTypes31 = new System.Type[]{typeof(OdDbObjectId)};
  private static System.Type[] swigMethodTypes32 = new System.Type[]{typeof(OdDbObjectId)};
  private static System.Type[] swigMethodTypes33 = new System.Type[]{typeof(OdDbObject)};
  private static System.Type[] swigMethodTypes34 = new System.Type[]{};
  /// <summary>
  /// MakeByRefType matches the ref OdDbIdMapping parameter of appendToOwner; a plain type would
  /// describe a by-value parameter and would not match.
  /// </summary>
  private static System.Type[] swigMethodTypes35 = new System.Type[]{typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType()};
  private static System.Type[] swigMethodTypes36 = new System.Type[]{typeof(OdDbObject), typeof(OdDbObject)};
  private static System.Type[] swigMethodTypes37 = new System.Type[]{typeof(OdDbObject), typeof(bool)};
  private static System.Type[] swigMethodTypes38 = new System.Type[]{typeof(OdDbObject)};
  private static System.Type[] swigMethodTypes39 = new System.Type[]{typeof(OdDbObject)};
  private static System.Type[] swigMethodTypes40 = new System.Type[]{typeof(OdDbObject)};
  private static System.Type[] swigMethodTypes41 = new System.Type[]{typeof(OdDbObject)};
  private static System.Type[] swigMethodTypes42 = new System.Type[]{typeof(OdDbObject), typeof(OdDbObject)};
  private static System.Type[] swigMethodTypes43 = new System.Type[]{typeof(OdDbObject)};
  private static System.Type[] swigMethodTypes44 = new System.Type[]{typeof(OdDbObject)};
  private static System.Type[] swigMethodTypes45 = new System.Type[]{typeof(OdDbObject)};
  private static System.Type[] swigMethodTypes46 = new System.Type[]{typeof(OdDbObject)};
  private static System.Type[] swigMethodTypes47 = new System.Type[]{typeof(OdDbObjectId)};
  private static System.Type[] swigMethodTypes48 = new System.Type[]{typeof(OdDbObject)};
  private static System.Type[] swigMethodTypes49 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  /// <summary>
  /// Reflection treats out parameters as by-ref types, so MaintReleaseVer here, and the bool in
  /// arrays 52 and 53, use MakeByRefType.
  /// </summary>
  private static System.Type[] swigMethodTypes50 = new System.Type[]{typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType()};
  private static System.Type[] swigMethodTypes51 = new System.Type[]{typeof(OdDbFiler)};
  private static System.Type[] swigMethodTypes52 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType()};
  private static System.Type[] swigMethodTypes53 = new System.Type[]{typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType()};
  private static System.Type[] swigMethodTypes54 = new System.Type[]{typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo)};
  private static System.Type[] swigMethodTypes55 = new System.Type[]{};
  /// <summary>
  /// setField is matched on a string followed by an OdDbField, in that order.
  /// </summary>
  private static System.Type[] swigMethodTypes56 = new System.Type[]{typeof(string), typeof(OdDbField)};
  private static System.Type[] swigMethodTypes57 = new System.Type[]{typeof(OdDbObjectId)};
  private static System.Type[] swigMethodTypes58 = new System.Type[]{typeof(string)};
  private static System.Type[] swigMethodTypes59 = new System.Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static System.Type[] swigMethodTypes60 = new System.Type[]{};
  private static System.Type[] swigMethodTypes61 = new System.Type[]{typeof(string)};
  /// <summary>
  /// The last slot belongs to assumeOwnershipOf, the only method in this set that this class
  /// introduces as virtual itself.
  /// </summary>
  private static System.Type[] swigMethodTypes62 = new System.Type[]{typeof(OdDbObjectIdArray)};
}
}
