/*
 * Wraps a native linetype table so managed code can call it, and lets managed subclasses override
 * its virtual methods. Calls from C# go through public methods that pass swigCPtr to
 * TD_DbCoreIntegrated_GlobalsPINVOKE entry points, wrap the returned pointer and then rethrow any
 * exception the native side left pending. For overridable methods, each wrapper first asks
 * SwigDerivedClassHasMethod whether the runtime type declares its own override, and then picks the
 * explicit or the ordinary native entry point. Calls in the other direction run through
 * SwigDirectorConnect, which hands native code delegates for overridden methods; those calls land
 * in the SwigDirectorMethod callbacks, which wrap raw pointers, call the virtual method and return
 * raw results. The swigMethodTypes arrays, the delegate types, the delegate fields and the
 * callbacks share one slot numbering from 0 to 69.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
    using global::System;
    using global::System.Runtime.InteropServices;
    using TD_RootIntegrated = global::QUALENIX.Kernel.TD_RootIntegrated;
    
    /// <summary>
    /// Keeps two views of one native object. The base class receives the pointer converted by
    /// OdDbLinetypeTable_SWIGUpcast, while swigCPtr keeps the pointer exactly as given, and every
    /// call in this class passes swigCPtr. Ownership is tracked by the inherited swigCMemOwn flag,
    /// which Dispose reads and clears.
    /// </summary>
    public class OdDbLinetypeTable : OdDbSymbolTable {
        /// <summary>
        /// This is the native pointer paired with this wrapper, as a HandleRef so the wrapper stays
        /// reachable for the length of each P/Invoke call that uses it. Dispose resets it to
        /// IntPtr.Zero, and from then on getCPtr hands out a zero handle for this object.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// There is one delegate field per director slot, from 0 through 69. Native code is given
        /// function pointers made from these delegates, so the fields hold the delegates for the
        /// wrapper's lifetime; this keeps the garbage collector from reclaiming them while native
        /// code can still call them. A field stays null when SwigDirectorConnect finds no override
        /// for its slot.
        /// </summary>
        private SwigDelegateOdDbLinetypeTable_0 swigDelegate0;
        private SwigDelegateOdDbLinetypeTable_1 swigDelegate1;
        private SwigDelegateOdDbLinetypeTable_2 swigDelegate2;
        private SwigDelegateOdDbLinetypeTable_3 swigDelegate3;
        private SwigDelegateOdDbLinetypeTable_4 swigDelegate4;
        private SwigDelegateOdDbLinetypeTable_5 swigDelegate5;
        private SwigDelegateOdDbLinetypeTable_6 swigDelegate6;
        private SwigDelegateOdDbLinetypeTable_7 swigDelegate7;
        private SwigDelegateOdDbLinetypeTable_8 swigDelegate8;
        private SwigDelegateOdDbLinetypeTable_9 swigDelegate9;
        private SwigDelegateOdDbLinetypeTable_10 swigDelegate10;
        private SwigDelegateOdDbLinetypeTable_11 swigDelegate11;
        private SwigDelegateOdDbLinetypeTable_12 swigDelegate12;
        private SwigDelegateOdDbLinetypeTable_13 swigDelegate13;
        private SwigDelegateOdDbLinetypeTable_14 swigDelegate14;
        private SwigDelegateOdDbLinetypeTable_15 swigDelegate15;
        private SwigDelegateOdDbLinetypeTable_16 swigDelegate16;
        private SwigDelegateOdDbLinetypeTable_17 swigDelegate17;
        private SwigDelegateOdDbLinetypeTable_18 swigDelegate18;
        private SwigDelegateOdDbLinetypeTable_19 swigDelegate19;
        private SwigDelegateOdDbLinetypeTable_20 swigDelegate20;
        private SwigDelegateOdDbLinetypeTable_21 swigDelegate21;
        private SwigDelegateOdDbLinetypeTable_22 swigDelegate22;
        private SwigDelegateOdDbLinetypeTable_23 swigDelegate23;
        private SwigDelegateOdDbLinetypeTable_24 swigDelegate24;
        private SwigDelegateOdDbLinetypeTable_25 swigDelegate25;
        private SwigDelegateOdDbLinetypeTable_26 swigDelegate26;
        private SwigDelegateOdDbLinetypeTable_27 swigDelegate27;
        private SwigDelegateOdDbLinetypeTable_28 swigDelegate28;
        private SwigDelegateOdDbLinetypeTable_29 swigDelegate29;
        private SwigDelegateOdDbLinetypeTable_30 swigDelegate30;
        private SwigDelegateOdDbLinetypeTable_31 swigDelegate31;
        private SwigDelegateOdDbLinetypeTable_32 swigDelegate32;
        private SwigDelegateOdDbLinetypeTable_33 swigDelegate33;
        private SwigDelegateOdDbLinetypeTable_34 swigDelegate34;
        private SwigDelegateOdDbLinetypeTable_35 swigDelegate35;
        private SwigDelegateOdDbLinetypeTable_36 swigDelegate36;
        private SwigDelegateOdDbLinetypeTable_37 swigDelegate37;
        private SwigDelegateOdDbLinetypeTable_38 swigDelegate38;
        private SwigDelegateOdDbLinetypeTable_39 swigDelegate39;
        private SwigDelegateOdDbLinetypeTable_40 swigDelegate40;
        private SwigDelegateOdDbLinetypeTable_41 swigDelegate41;
        private SwigDelegateOdDbLinetypeTable_42 swigDelegate42;
        private SwigDelegateOdDbLinetypeTable_43 swigDelegate43;
        private SwigDelegateOdDbLinetypeTable_44 swigDelegate44;
        private SwigDelegateOdDbLinetypeTable_45 swigDelegate45;
        private SwigDelegateOdDbLinetypeTable_46 swigDelegate46;
        private SwigDelegateOdDbLinetypeTable_47 swigDelegate47;
        private SwigDelegateOdDbLinetypeTable_48 swigDelegate48;
        private SwigDelegateOdDbLinetypeTable_49 swigDelegate49;
        private SwigDelegateOdDbLinetypeTable_50 swigDelegate50;
        private SwigDelegateOdDbLinetypeTable_51 swigDelegate51;
        private SwigDelegateOdDbLinetypeTable_52 swigDelegate52;
        private SwigDelegateOdDbLinetypeTable_53 swigDelegate53;
        private SwigDelegateOdDbLinetypeTable_54 swigDelegate54;
        private SwigDelegateOdDbLinetypeTable_55 swigDelegate55;
        private SwigDelegateOdDbLinetypeTable_56 swigDelegate56;
        private SwigDelegateOdDbLinetypeTable_57 swigDelegate57;
        private SwigDelegateOdDbLinetypeTable_58 swigDelegate58;
        private SwigDelegateOdDbLinetypeTable_59 swigDelegate59;
        private SwigDelegateOdDbLinetypeTable_60 swigDelegate60;
        private SwigDelegateOdDbLinetypeTable_61 swigDelegate61;
        private SwigDelegateOdDbLinetypeTable_62 swigDelegate62;
        private SwigDelegateOdDbLinetypeTable_63 swigDelegate63;
        private SwigDelegateOdDbLinetypeTable_64 swigDelegate64;
        private SwigDelegateOdDbLinetypeTable_65 swigDelegate65;
        private SwigDelegateOdDbLinetypeTable_66 swigDelegate66;
        private SwigDelegateOdDbLinetypeTable_67 swigDelegate67;
        private SwigDelegateOdDbLinetypeTable_68 swigDelegate68;
        private SwigDelegateOdDbLinetypeTable_69 swigDelegate69;
        
        /// <summary>
        /// The EditorBrowsable attribute hides this pointer-taking constructor from editor
        /// completion. In this class, cast and createObject obtain their instances through
        /// TD_RootIntegrated.Helpers.GetRXObject instead of calling the constructor directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbLinetypeTable(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_SWIGUpcast(cPtr), cMemoryOwn) {
            // The unconverted pointer is stored here, while the base constructor received the
            // upcast one. Every OdDbLinetypeTable_* entry point below is called with this stored
            // pointer, so the two must not be swapped.
            swigCPtr = new HandleRef(this, cPtr);
        }
        
      private object locker = new object();

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(OdDbLinetypeTable obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }
      
      /// <summary>
      /// Releases the native object at most once. Trace of two calls on an owning wrapper: the
      /// first call sees a nonzero handle and swigCMemOwn true, so it clears the flag, deletes the
      /// object, zeroes the handle and runs base.Dispose. The second call sees IntPtr.Zero, skips
      /// deletion and only runs base.Dispose again.
      /// </summary>
      protected override void Dispose(bool disposing) {
        // Locking on the wrapper makes concurrent Dispose calls on the same instance run one after
        // another. The second of two such calls then sees the already-zeroed handle.
        lock(this)
        {
          if (swigCPtr.Handle != IntPtr.Zero) {
            // Only an owning wrapper deletes. The flag is cleared before delete_OdDbLinetypeTable
            // is called, so no later pass through this method can delete the same native object a
            // second time.
            if (swigCMemOwn) {
              swigCMemOwn = false;
              TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbLinetypeTable(swigCPtr);
            }
            // The handle is zeroed for non-owning wrappers too. Later getCPtr calls then return
            // IntPtr.Zero and never the pointer of an object this wrapper no longer tracks.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          // This runs inside the lock and after the handle has been cleared. Base-level cleanup
          // therefore always follows this level's, whether or not anything was deleted here.
          base.Dispose(disposing);
        }
      }

    /// <summary>
    /// Asks native code to convert pObj to this type and wraps the result. The static new hides the
    /// base class's cast, so callers get the narrower return type. The native failure check comes
    /// after wrapping, so a pending exception is thrown before the wrapper reaches the caller.
    /// </summary>
    public static new OdDbLinetypeTable cast(TD_RootIntegrated.OdRxObject pObj) {
      global::System.IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_cast(TD_RootIntegrated.OdRxObject.getCPtr(pObj));
      // GetRXObject receives true, true here, as it does in createObject, getAt with an open mode
      // and newIterator. desc, isA and queryX pass false as the second flag. These flags go
      // straight to GetRXObject, so each call site's pair should be kept as it stands.
      OdDbLinetypeTable ret = TD_RootIntegrated.Helpers.GetRXObject<OdDbLinetypeTable>(cPtr, true, true);
      // Exceptions raised on the native side are recorded as pending and not thrown through the
      // P/Invoke call. This check retrieves the pending exception and throws it. Every native call
      // in this class is followed by the same check, and the check must come after the call it
      // guards.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the class descriptor that OdDbLinetypeTable_desc reports. It is static and hides the
    /// base desc, so OdDbLinetypeTable.desc() uses this class's entry point and not
    /// OdDbSymbolTable's.
    /// </summary>
    new public static TD_RootIntegrated.OdRxClass desc() {
      global::System.IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_desc();
      TD_RootIntegrated.OdRxClass ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(cPtr, false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Chooses between two native entry points. If the runtime type declares its own isA (slot 1,
    /// whose parameter list is empty), the explicit entry runs the native implementation without
    /// virtual dispatch, so a subclass calling base.isA() does not loop back into its own override
    /// through the director. Otherwise the ordinary virtual entry is called. Every overridable
    /// wrapper below makes the same choice.
    /// </summary>
    public override TD_RootIntegrated.OdRxClass isA() {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_isASwigExplicitOdDbLinetypeTable(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_isA(swigCPtr);
      TD_RootIntegrated.OdRxClass ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(cPtr, false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Makes the same explicit-or-virtual choice, keyed on swigMethodTypes0. That list names the
    /// single OdRxClass parameter, so only an override with exactly that signature counts.
    /// protocolClass crosses as OdRxClass.getCPtr(protocolClass).
    /// </summary>
    public override TD_RootIntegrated.OdRxObject queryX(TD_RootIntegrated.OdRxClass protocolClass) {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_queryXSwigExplicitOdDbLinetypeTable(swigCPtr, TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_queryX(swigCPtr, TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
      TD_RootIntegrated.OdRxObject ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>(cPtr, false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the id the native table gives for recordName. Of the four getAt overloads, this one
    /// is keyed on swigMethodTypes62 (string, bool), and that list is what separates it from the
    /// others during the reflection lookup. The id wrapper gets true as its second constructor
    /// argument, while getLinetypeByLayerId and getLinetypeByBlockId pass false.
    /// </summary>
    public override OdDbObjectId getAt(string recordName, bool getErasedRecord) {
      OdDbObjectId ret = new OdDbObjectId(SwigDerivedClassHasMethod("getAt", swigMethodTypes62) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_getAtSwigExplicitOdDbLinetypeTable__SWIG_0(swigCPtr, recordName, getErasedRecord) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_getAt__SWIG_0(swigCPtr, recordName, getErasedRecord), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Keyed on swigMethodTypes63, which holds a single string. has(string) uses an identical list
    /// in slot 64, but the two never collide because SwigDerivedClassHasMethod also matches on the
    /// method name.
    /// </summary>
    public override OdDbObjectId getAt(string recordName) {
      OdDbObjectId ret = new OdDbObjectId(SwigDerivedClassHasMethod("getAt", swigMethodTypes63) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_getAtSwigExplicitOdDbLinetypeTable__SWIG_1(swigCPtr, recordName) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_getAt__SWIG_1(swigCPtr, recordName), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an opened record wrapper instead of an id. The OdDb_OpenMode value is cast to int
    /// for the native call, and SwigDirectorMethodgetAt__SWIG_2 casts it back, so both directions
    /// rely on the enum's numeric values as they stand.
    /// </summary>
    public override OdDbSymbolTableRecord getAt(string recordName, OdDb_OpenMode openMode, bool getErasedRecord) {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getAt", swigMethodTypes60) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_getAtSwigExplicitOdDbLinetypeTable__SWIG_2(swigCPtr, recordName, (int)openMode, getErasedRecord) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_getAt__SWIG_2(swigCPtr, recordName, (int)openMode, getErasedRecord);
      OdDbSymbolTableRecord ret = TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTableRecord>(cPtr, true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This is the same as the overload above, but without getErasedRecord; it is keyed on
    /// swigMethodTypes61 (string, OdDb_OpenMode). The result is wrapped with the same true, true
    /// flags.
    /// </summary>
    public override OdDbSymbolTableRecord getAt(string recordName, OdDb_OpenMode openMode) {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getAt", swigMethodTypes61) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_getAtSwigExplicitOdDbLinetypeTable__SWIG_3(swigCPtr, recordName, (int)openMode) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_getAt__SWIG_3(swigCPtr, recordName, (int)openMode);
      OdDbSymbolTableRecord ret = TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTableRecord>(cPtr, true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native bool is returned as it comes, with no wrapping. The only managed work here is the
    /// override check and the pending-exception check.
    /// </summary>
    public override bool has(string recordName) {
      bool ret = SwigDerivedClassHasMethod("has", swigMethodTypes64) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_hasSwigExplicitOdDbLinetypeTable__SWIG_0(swigCPtr, recordName) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_has__SWIG_0(swigCPtr, recordName);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The id crosses as OdDbObjectId.getCPtr(objectId). On the director side,
    /// SwigDirectorMethodhas__SWIG_1 builds a new OdDbObjectId around the pointer it receives, so
    /// an override sees a different managed instance from the one a managed caller passed.
    /// </summary>
    public override bool has(OdDbObjectId objectId) {
      bool ret = SwigDerivedClassHasMethod("has", swigMethodTypes65) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_hasSwigExplicitOdDbLinetypeTable__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(objectId)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_has__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(objectId));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the record's handle to the native table and wraps the returned id with true. The
    /// override check uses slot 69, the last one, whose only parameter type is
    /// OdDbSymbolTableRecord.
    /// </summary>
    public override OdDbObjectId add(OdDbSymbolTableRecord pRecord) {
      OdDbObjectId ret = new OdDbObjectId(SwigDerivedClassHasMethod("add", swigMethodTypes69) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_addSwigExplicitOdDbLinetypeTable(swigCPtr, OdDbSymbolTableRecord.getCPtr(pRecord)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_add(swigCPtr, OdDbSymbolTableRecord.getCPtr(pRecord)), true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new iterator wrapper. The three newIterator overloads map by parameter count to
    /// slots 66 (two bools), 67 (one bool) and 68 (no parameters), and each is wrapped with true,
    /// true.
    /// </summary>
    public override OdDbSymbolTableIterator newIterator(bool atBeginning, bool skipDeleted) {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("newIterator", swigMethodTypes66) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_newIteratorSwigExplicitOdDbLinetypeTable__SWIG_0(swigCPtr, atBeginning, skipDeleted) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_newIterator__SWIG_0(swigCPtr, atBeginning, skipDeleted);
      OdDbSymbolTableIterator ret = TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTableIterator>(cPtr, true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This is the single-flag form of newIterator, slot 67; it passes only atBeginning to the
    /// native entry point.
    /// </summary>
    public override OdDbSymbolTableIterator newIterator(bool atBeginning) {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("newIterator", swigMethodTypes67) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_newIteratorSwigExplicitOdDbLinetypeTable__SWIG_1(swigCPtr, atBeginning) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_newIterator__SWIG_1(swigCPtr, atBeginning);
      OdDbSymbolTableIterator ret = TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTableIterator>(cPtr, true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This is the parameterless form of newIterator, slot 68; it relies on the native side for
    /// both flag values.
    /// </summary>
    public override OdDbSymbolTableIterator newIterator() {
      global::System.IntPtr cPtr = SwigDerivedClassHasMethod("newIterator", swigMethodTypes68) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_newIteratorSwigExplicitOdDbLinetypeTable__SWIG_2(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_newIterator__SWIG_2(swigCPtr);
      OdDbSymbolTableIterator ret = TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTableIterator>(cPtr, true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This method is not virtual, so it has no override check and no director slot, and it always
    /// calls the single native entry point. The result is wrapped with false as the OdDbObjectId
    /// constructor's second argument, the opposite of getAt and add.
    /// </summary>
    public OdDbObjectId getLinetypeByLayerId() {
      OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_getLinetypeByLayerId(swigCPtr), false);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same shape as getLinetypeByLayerId, with its own native entry point and the same false
    /// wrapping flag.
    /// </summary>
    public OdDbObjectId getLinetypeByBlockId() {
      OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_getLinetypeByBlockId(swigCPtr), false);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native call returns an int, which is cast to OdResult only after the pending-exception
    /// check. A pending exception therefore takes precedence over any status code the call
    /// returned.
    /// </summary>
    public override TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      int ret = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_dwgInFieldsSwigExplicitOdDbLinetypeTable(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Written as an if/else statement because there is no result to pick; slot 22 decides which
    /// native function runs.
    /// </summary>
    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_dwgOutFieldsSwigExplicitOdDbLinetypeTable(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same pattern as dwgOutFields, keyed on slot 20 with OdDbDxfFiler as the parameter type.
    /// </summary>
    public override void dxfOut(OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_dxfOutSwigExplicitOdDbLinetypeTable(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_dxfOut(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// pClsid is passed to native code as a raw pointer, with no conversion. Although the method is
    /// virtual, it has no director slot and always calls the same native entry point, so an
    /// override of it is seen only by managed callers.
    /// </summary>
    public virtual TD_RootIntegrated.OdResult SubGetClassID(global::System.IntPtr pClsid) {
      int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_SubGetClassID(swigCPtr, pClsid);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Takes a raw native pointer instead of a wrapper and returns the class name string that
    /// native code reports for it. It is protected, static and hides the base version, so code in
    /// this class reaches OdDbLinetypeTable_getRealClassName.
    /// </summary>
    protected new static string getRealClassName(global::System.IntPtr ptr) {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_getRealClassName(ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native object through OdDbLinetypeTable_createObject and wraps it with the
    /// same true, true flags as cast.
    /// </summary>
    public static OdDbLinetypeTable createObject() {
      global::System.IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_createObject();
      OdDbLinetypeTable ret = TD_RootIntegrated.Helpers.GetRXObject<OdDbLinetypeTable>(cPtr, true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds the director link. For each of the 70 slots, it asks SwigDerivedClassHasMethod
    /// whether the runtime type overrides that slot's method with that slot's exact signature, and
    /// creates the slot's delegate only then; a plain OdDbLinetypeTable therefore passes nulls in
    /// every slot. Example: a subclass that overrides only getAt(string) fills slot 63 alone, and
    /// native calls to that overload then reach SwigDirectorMethodgetAt__SWIG_1.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbLinetypeTable_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbLinetypeTable_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbLinetypeTable_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbLinetypeTable_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbLinetypeTable_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbLinetypeTable_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbLinetypeTable_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbLinetypeTable_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbLinetypeTable_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbLinetypeTable_9(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbLinetypeTable_10(SwigDirectorMethodsetOwnerId);
      if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbLinetypeTable_11(SwigDirectorMethodsubOpen);
      if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbLinetypeTable_12(SwigDirectorMethodsubClose);
      if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbLinetypeTable_13(SwigDirectorMethodsubErase);
      if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbLinetypeTable_14(SwigDirectorMethodsubHandOverTo);
      // Slots 15, 16 and 17 each bind a different arity of subSwapIdWith. An override of only the
      // three-argument form fills slot 15 alone, so a native call to the one-argument form does
      // not reach it.
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbLinetypeTable_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbLinetypeTable_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
      if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateOdDbLinetypeTable_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
      if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateOdDbLinetypeTable_18(SwigDirectorMethodaudit);
      if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateOdDbLinetypeTable_19(SwigDirectorMethoddxfIn);
      if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateOdDbLinetypeTable_20(SwigDirectorMethoddxfOut);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateOdDbLinetypeTable_21(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateOdDbLinetypeTable_22(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateOdDbLinetypeTable_23(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateOdDbLinetypeTable_24(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateOdDbLinetypeTable_25(SwigDirectorMethoddxfInFields_R12);
      if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateOdDbLinetypeTable_26(SwigDirectorMethoddxfOutFields_R12);
      if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateOdDbLinetypeTable_27(SwigDirectorMethodmergeStyle);
      if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateOdDbLinetypeTable_28(SwigDirectorMethodxData);
      if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
        swigDelegate29 = new SwigDelegateOdDbLinetypeTable_29(SwigDirectorMethodsetXData);
      if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
        swigDelegate30 = new SwigDelegateOdDbLinetypeTable_30(SwigDirectorMethodapplyPartialUndo);
      if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
        swigDelegate31 = new SwigDelegateOdDbLinetypeTable_31(SwigDirectorMethodaddPersistentReactor);
      if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
        swigDelegate32 = new SwigDelegateOdDbLinetypeTable_32(SwigDirectorMethodremovePersistentReactor);
      if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
        swigDelegate33 = new SwigDelegateOdDbLinetypeTable_33(SwigDirectorMethodrecvPropagateModify);
      if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
        swigDelegate34 = new SwigDelegateOdDbLinetypeTable_34(SwigDirectorMethodxmitPropagateModify);
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        swigDelegate35 = new SwigDelegateOdDbLinetypeTable_35(SwigDirectorMethodappendToOwner);
      if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
        swigDelegate36 = new SwigDelegateOdDbLinetypeTable_36(SwigDirectorMethodcopied);
      // The two erased overloads get separate slots: 37 is the form with the erasing flag and 38
      // the form with just the object. Each is filled only if that exact overload is overridden.
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
        swigDelegate37 = new SwigDelegateOdDbLinetypeTable_37(SwigDirectorMethoderased__SWIG_0);
      if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
        swigDelegate38 = new SwigDelegateOdDbLinetypeTable_38(SwigDirectorMethoderased__SWIG_1);
      if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
        swigDelegate39 = new SwigDelegateOdDbLinetypeTable_39(SwigDirectorMethodgoodbye);
      if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
        swigDelegate40 = new SwigDelegateOdDbLinetypeTable_40(SwigDirectorMethodopenedForModify);
      if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
        swigDelegate41 = new SwigDelegateOdDbLinetypeTable_41(SwigDirectorMethodmodified);
      if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
        swigDelegate42 = new SwigDelegateOdDbLinetypeTable_42(SwigDirectorMethodsubObjModified);
      if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
        swigDelegate43 = new SwigDelegateOdDbLinetypeTable_43(SwigDirectorMethodmodifyUndone);
      if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
        swigDelegate44 = new SwigDelegateOdDbLinetypeTable_44(SwigDirectorMethodmodifiedXData);
      if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
        swigDelegate45 = new SwigDelegateOdDbLinetypeTable_45(SwigDirectorMethodunappended);
      if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
        swigDelegate46 = new SwigDelegateOdDbLinetypeTable_46(SwigDirectorMethodreappended);
      if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
        swigDelegate47 = new SwigDelegateOdDbLinetypeTable_47(SwigDirectorMethodobjectClosed);
      if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
        swigDelegate48 = new SwigDelegateOdDbLinetypeTable_48(SwigDirectorMethodmodifiedGraphics);
      if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
        swigDelegate49 = new SwigDelegateOdDbLinetypeTable_49(SwigDirectorMethodcopyMeFrom);
      // The save-version (50, 51) and decomposeForSave (52, 53) pairs differ by parameter lists
      // that include by-ref entries, so each override has to match those lists exactly to be
      // picked up.
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
        swigDelegate50 = new SwigDelegateOdDbLinetypeTable_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
      if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
        swigDelegate51 = new SwigDelegateOdDbLinetypeTable_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
        swigDelegate52 = new SwigDelegateOdDbLinetypeTable_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
      if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
        swigDelegate53 = new SwigDelegateOdDbLinetypeTable_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
        swigDelegate54 = new SwigDelegateOdDbLinetypeTable_54(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
        swigDelegate55 = new SwigDelegateOdDbLinetypeTable_55(SwigDirectorMethoddrawable);
      if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
        swigDelegate56 = new SwigDelegateOdDbLinetypeTable_56(SwigDirectorMethodsetField);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
        swigDelegate57 = new SwigDelegateOdDbLinetypeTable_57(SwigDirectorMethodremoveField__SWIG_0);
      if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
        swigDelegate58 = new SwigDelegateOdDbLinetypeTable_58(SwigDirectorMethodremoveField__SWIG_1);
      if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
        swigDelegate59 = new SwigDelegateOdDbLinetypeTable_59(SwigDirectorMethodsaveAsClass);
      // The getAt slots do not follow their suffixes: 60 goes to __SWIG_2, 61 to __SWIG_3, 62 to
      // __SWIG_0 and 63 to __SWIG_1. When you edit an overload, match it by the contents of its
      // swigMethodTypes list, not by its suffix.
      if (SwigDerivedClassHasMethod("getAt", swigMethodTypes60))
        swigDelegate60 = new SwigDelegateOdDbLinetypeTable_60(SwigDirectorMethodgetAt__SWIG_2);
      if (SwigDerivedClassHasMethod("getAt", swigMethodTypes61))
        swigDelegate61 = new SwigDelegateOdDbLinetypeTable_61(SwigDirectorMethodgetAt__SWIG_3);
      if (SwigDerivedClassHasMethod("getAt", swigMethodTypes62))
        swigDelegate62 = new SwigDelegateOdDbLinetypeTable_62(SwigDirectorMethodgetAt__SWIG_0);
      if (SwigDerivedClassHasMethod("getAt", swigMethodTypes63))
        swigDelegate63 = new SwigDelegateOdDbLinetypeTable_63(SwigDirectorMethodgetAt__SWIG_1);
      if (SwigDerivedClassHasMethod("has", swigMethodTypes64))
        swigDelegate64 = new SwigDelegateOdDbLinetypeTable_64(SwigDirectorMethodhas__SWIG_0);
      if (SwigDerivedClassHasMethod("has", swigMethodTypes65))
        swigDelegate65 = new SwigDelegateOdDbLinetypeTable_65(SwigDirectorMethodhas__SWIG_1);
      if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes66))
        swigDelegate66 = new SwigDelegateOdDbLinetypeTable_66(SwigDirectorMethodnewIterator__SWIG_0);
      if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes67))
        swigDelegate67 = new SwigDelegateOdDbLinetypeTable_67(SwigDirectorMethodnewIterator__SWIG_1);
      if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes68))
        swigDelegate68 = new SwigDelegateOdDbLinetypeTable_68(SwigDirectorMethodnewIterator__SWIG_2);
      if (SwigDerivedClassHasMethod("add", swigMethodTypes69))
        swigDelegate69 = new SwigDelegateOdDbLinetypeTable_69(SwigDirectorMethodadd);
      // The delegates are passed by position, so the argument order must follow slot numbers 0 to
      // 69 exactly; a swapped pair would route native calls to the wrong callback. Null entries
      // mark the methods that have no override.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinetypeTable_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69);
    }

    /// <summary>
    /// Reports whether the runtime type's method with this exact name and parameter list is
    /// declared in a class derived from OdDbLinetypeTable. GetMethod searches the instance methods
    /// of this.GetType() and returns the most derived declaration matching methodTypes.
    /// IsSubclassOf is false for OdDbLinetypeTable itself, so a method declared here or in a base
    /// yields false. Example: in subclass Foo, which overrides has(string), DeclaringType is Foo
    /// and the result is true; for has(OdDbObjectId) it is OdDbLinetypeTable and the result is
    /// false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbLinetypeTable));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native code calls this through slot 0 with a raw class pointer. It wraps the pointer,
    /// dispatches to the virtual queryX, which resolves to the subclass override because the slot
    /// is filled only when one exists, and returns the result's raw handle.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return TD_RootIntegrated.OdRxObject.getCPtr(queryX(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Slot 1. It calls the virtual isA and returns the raw handle that OdRxClass.getCPtr produces
    /// for the result.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Callbacks that return nothing catch every exception. The two OdEd input types and OdError go
    /// to throw_native_OdError as exception objects, and anything else is reduced to its ToString
    /// text for throw_native_exception_string. Catch clauses are tried top to bottom, so a new,
    /// more specific type belongs above the OdError clause. The method then returns normally to
    /// native code.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 3. The enum result is returned to native code as its int value, and no try block
    /// surrounds the call.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)drawableType();
    }

    private bool SwigDirectorMethodisPersistent() {
      return isPersistent();
    }

    /// <summary>
    /// Callbacks that return a value and also catch exceptions put their body in a
    /// Func&lt;IntPtr&gt; that is invoked at once. Each catch forwards the exception to native code
    /// just as copyFrom's catches do, then uses throw; to rethrow the same managed exception. C#
    /// requires every path of the lambda to return or throw, and the rethrow meets that rule.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      return (
        new Func<IntPtr>(() => {
          try {
            // The id returned by the override is an OdDbStub wrapper, and only its native pointer
            // travels back to the caller.
            HandleRef resultHandleRef = TD_RootIntegrated.OdDbStub.getCPtr(id());
            return resultHandleRef.Handle;
          }
          catch(TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            throw;
          }
          catch(TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            throw;
          }
          catch(TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            throw;
          }
          catch(Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
            throw;
          }
        })
      )();
    }

    /// <summary>
    /// pNode is wrapped as OdGsCache with false, false, the pair that director callbacks pass for
    /// their incoming pointers, and then the virtual setGsNode is called.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
      try {
        setGsNode(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGsCache>(pNode, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 7. It returns the raw handle of the cache that the override reports.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
    }

    /// <summary>
    /// Slot 8. The viewport-draw pointer is wrapped, and the uint result goes back to native code
    /// unchanged.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return subViewportDrawLogicalFlags(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return subRegenSupportFlags();
    }

    /// <summary>
    /// Builds the id wrapper with true as the second constructor argument. subSwapIdWith,
    /// addPersistentReactor, removePersistentReactor, objectClosed and has(OdDbObjectId) pass
    /// false; among the callbacks, only this one and removeField__SWIG_0 pass true.
    /// </summary>
    private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
      try {
        setOwnerId(new OdDbObjectId(ownerId, true));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 11. The int from native code is cast to OdDb_OpenMode on the way in, and the override's
    /// result is cast back to int on the way out.
    /// </summary>
    private int SwigDirectorMethodsubOpen(int mode) {
      return (int)subOpen((OdDb_OpenMode)mode);
    }

    private void SwigDirectorMethodsubClose() {
      try {
        subClose();
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 13. The erasing flag passes straight through, and the result comes back as int.
    /// </summary>
    private int SwigDirectorMethodsubErase(bool erasing) {
      return (int)subErase(erasing);
    }

    /// <summary>
    /// Slot 14. The new object's pointer is wrapped as OdDbObject, and any exception is forwarded
    /// through the usual catch chain.
    /// </summary>
    private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
      try {
        subHandOverTo(TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 15, the three-argument form. otherId is wrapped with false, and both flags pass
    /// unchanged.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 16, the form without swapExtDict. It calls the two-argument overload and does not fill
    /// in the missing flag.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 17, the single-argument form, which calls the one-argument overload.
    /// </summary>
    private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
      try {
        subSwapIdWith(new OdDbObjectId(otherId, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// A null native pointer becomes a null OdDbAuditInfo argument, not a wrapper around
    /// IntPtr.Zero. Any other pointer is wrapped with false as the constructor's second argument.
    /// composeForLoad treats its audit pointer the same way.
    /// </summary>
    private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
      try {
        audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Returns the override's status as an int. Slots 19, 21, 23 and 25 (dxfIn, dwgInFields,
    /// dxfInFields, dxfInFields_R12) share this shape with no try block. Their paired output
    /// methods in slots 20, 22, 24 and 26 return nothing and catch exceptions.
    /// </summary>
    private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
      return (int)dxfIn(TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
      try {
        dxfOut(TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 21. The filer is wrapped as OdDbDwgFiler, and the status returns as an int.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
      return (int)dwgInFields(TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
      try {
        dwgOutFields(TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 23. It has the same shape as dxfIn, but calls dxfInFields.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
      return (int)dxfInFields(TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
      try {
        dxfOutFields(TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 25. It has the same shape again, calling dxfInFields_R12.
    /// </summary>
    private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
      return (int)dxfInFields_R12(TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }

    private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
      try {
        dxfOutFields_R12(TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 27, with no arguments. The enum result is cast to int for native code.
    /// </summary>
    private int SwigDirectorMethodmergeStyle() {
      return (int)mergeStyle();
    }

    /// <summary>
    /// regappName arrives marshalled from a null-terminated UTF-16 string. The result's raw handle
    /// comes from OdResBuf.getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
      return OdResBuf.getCPtr(xData(regappName)).Handle;
    }

    /// <summary>
    /// Slot 29. The resbuf pointer is wrapped as OdResBuf before setXData is called.
    /// </summary>
    private void SwigDirectorMethodsetXData(IntPtr pRb) {
      try {
        setXData(TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 30. Both incoming pointers are wrapped before the call: the undo filer as OdDbDwgFiler
    /// and the class pointer as OdRxClass.
    /// </summary>
    private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
      try {
        applyPartialUndo(TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 31. The reactor's id pointer is wrapped in OdDbObjectId with false.
    /// </summary>
    private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
      try {
        addPersistentReactor(new OdDbObjectId(objId, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 32 mirrors slot 31 and calls removePersistentReactor.
    /// </summary>
    private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
      try {
        removePersistentReactor(new OdDbObjectId(objId, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 33. The sub-object pointer is wrapped as OdDbObject.
    /// </summary>
    private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
      try {
        recvPropagateModify(TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 34, which has no arguments, so only the exception forwarding is added around the call.
    /// </summary>
    private void SwigDirectorMethodxmitPropagateModify() {
      try {
        xmitPropagateModify();
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 35 is the only callback that writes an argument back to native code. The override
    /// receives the mapping by ref, and afterwards any replacement is pushed back through an assign
    /// function that native code supplied.
    /// </summary>
    private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
      IntPtr idMapSource;
      IntPtr idMapSourceAssignFunction;
      // The incoming idMap is a packed bundle. director_UnpackData splits it into the current
      // mapping pointer and a function that assigns a new mapping on the native side.
      TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMapSource, out idMapSourceAssignFunction);
      // The mapping is wrapped with false, true, unlike the false, false used for the other
      // incoming pointers, and it is held in a local so it can be passed by ref.
      OdDbIdMapping idMap_wrapper = TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMapSource, false, true);
      try {
        // idMap_wrapper goes by ref, matching the MakeByRefType entry in swigMethodTypes35, so an
        // override may replace the mapping object.
        appendToOwner(new OdDbIdPair(idPair, false), TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_wrapper);
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
      finally {
        // This runs whether the override returned or threw. If the override left the mapping
        // alone, the pointer after the call equals idMapSource and nothing is written back. If it
        // assigned a different mapping, the assign function receives the new pointer so native
        // code sees the replacement.
        IntPtr swigjcreturn_idMapAfter = OdDbIdMapping.getCPtr(idMap_wrapper).Handle;
        if(idMapSource != swigjcreturn_idMapAfter)
          TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMapSourceAssignFunction, swigjcreturn_idMapAfter);
        // The packed bundle is freed last, after the write-back, because the assign function came
        // out of it.
        TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// Slot 36. Both the source and the new object are wrapped as OdDbObject.
    /// </summary>
    private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
      try {
        copied(TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 37, the erased overload with the erasing flag.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
      try {
        erased(TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 38, the erased overload with only the object.
    /// </summary>
    private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
      try {
        erased(TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 39. The departing object's pointer is wrapped as OdDbObject.
    /// </summary>
    private void SwigDirectorMethodgoodbye(IntPtr pObject) {
      try {
        goodbye(TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slots 40 through 48 all take an object or id pointer, wrap it, call the matching
    /// notification method and forward exceptions the same way.
    /// </summary>
    private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
      try {
        openedForModify(TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodified(IntPtr pObject) {
      try {
        modified(TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
      try {
        subObjModified(TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
      try {
        modifyUndone(TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
      try {
        modifiedXData(TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodunappended(IntPtr pObject) {
      try {
        unappended(TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodreappended(IntPtr pObject) {
      try {
        reappended(TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 47 is the only notification in that range that receives an id and not an object; the id
    /// is wrapped with false.
    /// </summary>
    private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
      try {
        objectClosed(new OdDbObjectId(objectId, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
      try {
        modifiedGraphics(TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 49. The source is wrapped as the general OdRxObject type, as in copyFrom.
    /// </summary>
    private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
      try {
        copyMeFrom(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 50. pFiler is wrapped as OdDbFiler, and the override's result returns as an int.
    /// pMaintVer is given to the override's out parameter, which matches the by-ref entry in
    /// swigMethodTypes50.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, TD_RootIntegrated.MaintReleaseVer pMaintVer) {
      return (int)getObjectSaveVersion(TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
    }

    /// <summary>
    /// Slot 51, the single-argument form, which returns the version as an int.
    /// </summary>
    private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
      return (int)getObjectSaveVersion(TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
    }

    /// <summary>
    /// Slot 52. The int version is cast to DwgVersion and replaceId is wrapped with false; the raw
    /// handle of the returned object goes back through OdDbObject.getCPtr.
    /// </summary>
    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Slot 53 differs from slot 52 only in the extra format argument, which is cast to
    /// OdDb_SaveType.
    /// </summary>
    private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
    }

    /// <summary>
    /// Slot 54. Both ints are cast to their enums, and the audit pointer is mapped to null when it
    /// is zero, as in audit.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
      try {
        composeForLoad((OdDb_SaveType)format, (TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      }
      catch(TD_RootIntegrated.OdEdEmptyInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdEdOtherInput ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(TD_RootIntegrated.OdError ex) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      }
      catch(Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Slot 55. It returns the raw handle of the drawable that the override reports.
    /// </summary>
    private IntPtr SwigDirectorMethoddrawable() {
      return TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
    }

    /// <summary>
    /// Slot 56. fieldName arrives as a UTF-16 string and pField is wrapped as OdDbField; the raw
    /// handle of the returned id goes back.
    /// </summary>
    private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
      return (
        new Func<IntPtr>(() => {
          try {
            HandleRef resultHandleRef = OdDbObjectId.getCPtr(setField(fieldName, TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
            return resultHandleRef.Handle;
          }
          catch(TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            throw;
          }
          catch(TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            throw;
          }
          catch(TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            throw;
          }
          catch(Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
            throw;
          }
        })
      )();
    }

    /// <summary>
    /// Slot 57. The id is wrapped with true, and the result is cast to int.
    /// </summary>
    private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
      return (int)removeField(new OdDbObjectId(fieldId, true));
    }

    /// <summary>
    /// Slot 58. It removes by name and returns the resulting id's raw handle, with the same rethrow
    /// pattern as id.
    /// </summary>
    private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
      return (
        new Func<IntPtr>(() => {
          try {
            HandleRef resultHandleRef = OdDbObjectId.getCPtr(removeField(fieldName));
            return resultHandleRef.Handle;
          }
          catch(TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            throw;
          }
          catch(TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            throw;
          }
          catch(TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            throw;
          }
          catch(Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
            throw;
          }
        })
      )();
    }

    /// <summary>
    /// Slot 59. The class pointer is wrapped, and the raw handle of the override's chosen class is
    /// returned.
    /// </summary>
    private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
      return TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
    }

    /// <summary>
    /// Slot 60. The open mode arrives as an int and is cast to OdDb_OpenMode; the raw handle of the
    /// opened record goes back.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAt__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string recordName, int openMode, bool getErasedRecord) {
      return OdDbSymbolTableRecord.getCPtr(getAt(recordName, (OdDb_OpenMode)openMode, getErasedRecord)).Handle;
    }

    /// <summary>
    /// Slot 61. It is the same as slot 60 without the erased-record flag.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAt__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string recordName, int openMode) {
      return OdDbSymbolTableRecord.getCPtr(getAt(recordName, (OdDb_OpenMode)openMode)).Handle;
    }

    /// <summary>
    /// Slot 62. It returns an id, so it uses the Func-and-rethrow pattern, unlike the
    /// record-returning slots 60 and 61, which have no try block.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAt__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string recordName, bool getErasedRecord) {
      return (
        new Func<IntPtr>(() => {
          try {
            HandleRef resultHandleRef = OdDbObjectId.getCPtr(getAt(recordName, getErasedRecord));
            return resultHandleRef.Handle;
          }
          catch(TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            throw;
          }
          catch(TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            throw;
          }
          catch(TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            throw;
          }
          catch(Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
            throw;
          }
        })
      )();
    }

    /// <summary>
    /// Slot 63, the name-only lookup that returns an id.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAt__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string recordName) {
      return (
        new Func<IntPtr>(() => {
          try {
            HandleRef resultHandleRef = OdDbObjectId.getCPtr(getAt(recordName));
            return resultHandleRef.Handle;
          }
          catch(TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            throw;
          }
          catch(TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            throw;
          }
          catch(TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            throw;
          }
          catch(Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
            throw;
          }
        })
      )();
    }

    /// <summary>
    /// Slot 64. The bool from the override goes back unchanged.
    /// </summary>
    private bool SwigDirectorMethodhas__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string recordName) {
      return has(recordName);
    }

    /// <summary>
    /// Slot 65. It wraps the id with false before calling has.
    /// </summary>
    private bool SwigDirectorMethodhas__SWIG_1(IntPtr objectId) {
      return has(new OdDbObjectId(objectId, false));
    }

    /// <summary>
    /// Slots 66 to 68 return iterator handles and add no exception forwarding.
    /// </summary>
    private IntPtr SwigDirectorMethodnewIterator__SWIG_0(bool atBeginning, bool skipDeleted) {
      return OdDbSymbolTableIterator.getCPtr(newIterator(atBeginning, skipDeleted)).Handle;
    }

    private IntPtr SwigDirectorMethodnewIterator__SWIG_1(bool atBeginning) {
      return OdDbSymbolTableIterator.getCPtr(newIterator(atBeginning)).Handle;
    }

    private IntPtr SwigDirectorMethodnewIterator__SWIG_2() {
      return OdDbSymbolTableIterator.getCPtr(newIterator()).Handle;
    }

    /// <summary>
    /// Slot 69. The record pointer is wrapped as OdDbSymbolTableRecord, and the raw handle of the
    /// new id is returned.
    /// </summary>
    private IntPtr SwigDirectorMethodadd(IntPtr pRecord) {
      return (
        new Func<IntPtr>(() => {
          try {
            HandleRef resultHandleRef = OdDbObjectId.getCPtr(add(TD_RootIntegrated.Helpers.GetRXObject<OdDbSymbolTableRecord>(pRecord, false, false)));
            return resultHandleRef.Handle;
          }
          catch(TD_RootIntegrated.OdEdEmptyInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            throw;
          }
          catch(TD_RootIntegrated.OdEdOtherInput ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            throw;
          }
          catch(TD_RootIntegrated.OdError ex) {
            TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
            throw;
          }
          catch(Exception e) {
            TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
            throw;
          }
        })
      )();
    }

    /// <summary>
    /// These are the native-facing signatures, one per slot. Wrappers become IntPtr, enums become
    /// int, and strings are marshalled as LPWStr, a null-terminated UTF-16 string. Each signature
    /// must match its SwigDirectorMethod exactly, because SwigDirectorConnect binds the callbacks
    /// to these types.
    /// </summary>
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_0(IntPtr protocolClass);
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_1();
    public delegate void SwigDelegateOdDbLinetypeTable_2(IntPtr pSource);
    public delegate int SwigDelegateOdDbLinetypeTable_3();
    public delegate bool SwigDelegateOdDbLinetypeTable_4();
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_5();
    public delegate void SwigDelegateOdDbLinetypeTable_6(IntPtr pNode);
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_7();
    public delegate uint SwigDelegateOdDbLinetypeTable_8(IntPtr vd);
    public delegate uint SwigDelegateOdDbLinetypeTable_9();
    public delegate void SwigDelegateOdDbLinetypeTable_10(IntPtr ownerId);
    public delegate int SwigDelegateOdDbLinetypeTable_11(int mode);
    public delegate void SwigDelegateOdDbLinetypeTable_12();
    public delegate int SwigDelegateOdDbLinetypeTable_13(bool erasing);
    public delegate void SwigDelegateOdDbLinetypeTable_14(IntPtr pNewObject);
    public delegate void SwigDelegateOdDbLinetypeTable_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
    public delegate void SwigDelegateOdDbLinetypeTable_16(IntPtr otherId, bool swapXdata);
    public delegate void SwigDelegateOdDbLinetypeTable_17(IntPtr otherId);
    public delegate void SwigDelegateOdDbLinetypeTable_18(IntPtr pAuditInfo);
    public delegate int SwigDelegateOdDbLinetypeTable_19(IntPtr pFiler);
    public delegate void SwigDelegateOdDbLinetypeTable_20(IntPtr pFiler);
    public delegate int SwigDelegateOdDbLinetypeTable_21(IntPtr pFiler);
    public delegate void SwigDelegateOdDbLinetypeTable_22(IntPtr pFiler);
    public delegate int SwigDelegateOdDbLinetypeTable_23(IntPtr pFiler);
    public delegate void SwigDelegateOdDbLinetypeTable_24(IntPtr pFiler);
    public delegate int SwigDelegateOdDbLinetypeTable_25(IntPtr pFiler);
    public delegate void SwigDelegateOdDbLinetypeTable_26(IntPtr pFiler);
    public delegate int SwigDelegateOdDbLinetypeTable_27();
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
    public delegate void SwigDelegateOdDbLinetypeTable_29(IntPtr pRb);
    public delegate void SwigDelegateOdDbLinetypeTable_30(IntPtr pUndoFiler, IntPtr pClassObj);
    public delegate void SwigDelegateOdDbLinetypeTable_31(IntPtr objId);
    public delegate void SwigDelegateOdDbLinetypeTable_32(IntPtr objId);
    public delegate void SwigDelegateOdDbLinetypeTable_33(IntPtr pSubObj);
    public delegate void SwigDelegateOdDbLinetypeTable_34();
    /// <summary>
    /// In this delegate, idMap is the packed bundle that SwigDirectorMethodappendToOwner unpacks,
    /// not a mapping pointer.
    /// </summary>
    public delegate void SwigDelegateOdDbLinetypeTable_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
    public delegate void SwigDelegateOdDbLinetypeTable_36(IntPtr pObject, IntPtr pNewObject);
    public delegate void SwigDelegateOdDbLinetypeTable_37(IntPtr pObject, bool erasing);
    public delegate void SwigDelegateOdDbLinetypeTable_38(IntPtr pObject);
    public delegate void SwigDelegateOdDbLinetypeTable_39(IntPtr pObject);
    public delegate void SwigDelegateOdDbLinetypeTable_40(IntPtr pObject);
    public delegate void SwigDelegateOdDbLinetypeTable_41(IntPtr pObject);
    public delegate void SwigDelegateOdDbLinetypeTable_42(IntPtr pObject, IntPtr pSubObj);
    public delegate void SwigDelegateOdDbLinetypeTable_43(IntPtr pObject);
    public delegate void SwigDelegateOdDbLinetypeTable_44(IntPtr pObject);
    public delegate void SwigDelegateOdDbLinetypeTable_45(IntPtr pObject);
    public delegate void SwigDelegateOdDbLinetypeTable_46(IntPtr pObject);
    public delegate void SwigDelegateOdDbLinetypeTable_47(IntPtr objectId);
    public delegate void SwigDelegateOdDbLinetypeTable_48(IntPtr pObject);
    public delegate void SwigDelegateOdDbLinetypeTable_49(IntPtr pSource);
    /// <summary>
    /// The maintenance version crosses by value here, even though swigMethodTypes50 lists it as
    /// by-ref for the reflection lookup.
    /// </summary>
    public delegate int SwigDelegateOdDbLinetypeTable_50(IntPtr pFiler, TD_RootIntegrated.MaintReleaseVer pMaintVer);
    public delegate int SwigDelegateOdDbLinetypeTable_51(IntPtr pFiler);
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_52(int ver, IntPtr replaceId, bool exchangeXData);
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
    public delegate void SwigDelegateOdDbLinetypeTable_54(int format, int version, IntPtr pAuditInfo);
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_55();
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
    public delegate int SwigDelegateOdDbLinetypeTable_57(IntPtr fieldId);
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_59(IntPtr pClass);
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_60([MarshalAs(UnmanagedType.LPWStr)] string recordName, int openMode, bool getErasedRecord);
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_61([MarshalAs(UnmanagedType.LPWStr)] string recordName, int openMode);
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_62([MarshalAs(UnmanagedType.LPWStr)] string recordName, bool getErasedRecord);
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_63([MarshalAs(UnmanagedType.LPWStr)] string recordName);
    public delegate bool SwigDelegateOdDbLinetypeTable_64([MarshalAs(UnmanagedType.LPWStr)] string recordName);
    public delegate bool SwigDelegateOdDbLinetypeTable_65(IntPtr objectId);
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_66(bool atBeginning, bool skipDeleted);
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_67(bool atBeginning);
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_68();
    public delegate IntPtr SwigDelegateOdDbLinetypeTable_69(IntPtr pRecord);

    /// <summary>
    /// These are the parameter lists SwigDerivedClassHasMethod uses to find the exact overload for
    /// each slot; each index matches the delegate type and field with the same number. They are
    /// static, so they are built once and shared by all instances.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// An empty list selects the parameterless overload. Slots 1, 3, 4, 5, 7, 9, 12, 27, 34, 55 and
    /// 68 use one and are told apart only by method name.
    /// </summary>
    private static Type[] swigMethodTypes1 = new Type[] {  };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(TD_RootIntegrated.OdRxObject) };
    private static Type[] swigMethodTypes3 = new Type[] {  };
    private static Type[] swigMethodTypes4 = new Type[] {  };
    private static Type[] swigMethodTypes5 = new Type[] {  };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(TD_RootIntegrated.OdGsCache) };
    private static Type[] swigMethodTypes7 = new Type[] {  };
    private static Type[] swigMethodTypes8 = new Type[] { typeof(TD_RootIntegrated.OdGiViewportDraw) };
    private static Type[] swigMethodTypes9 = new Type[] {  };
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
    private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(TD_RootIntegrated.OdRxClass) };
    private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
    private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
    private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
    private static Type[] swigMethodTypes34 = new Type[] {  };
    /// <summary>
    /// MakeByRefType marks idMap as a ref parameter. Without it, the lookup would search for a
    /// by-value OdDbIdMapping parameter and would not match the ref override.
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
    private static Type[] swigMethodTypes49 = new Type[] { typeof(TD_RootIntegrated.OdRxObject) };
    /// <summary>
    /// The by-ref type stands for the override's out MaintReleaseVer parameter.
    /// </summary>
    private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
    private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
    /// <summary>
    /// The by-ref bool stands for the out exchangeXData parameter; slot 53 adds OdDb_SaveType in
    /// front.
    /// </summary>
    private static Type[] swigMethodTypes52 = new Type[] { typeof(TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
    private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
    private static Type[] swigMethodTypes55 = new Type[] {  };
    private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
    private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
    private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes59 = new Type[] { typeof(TD_RootIntegrated.OdRxClass) };
    /// <summary>
    /// Slots 60 to 63 are the four getAt lists. Only slots 60 and 61 include OdDb_OpenMode, and
    /// those are the forms that return records instead of ids.
    /// </summary>
    private static Type[] swigMethodTypes60 = new Type[] { typeof(string), typeof(OdDb_OpenMode), typeof(bool) };
    private static Type[] swigMethodTypes61 = new Type[] { typeof(string), typeof(OdDb_OpenMode) };
    private static Type[] swigMethodTypes62 = new Type[] { typeof(string), typeof(bool) };
    private static Type[] swigMethodTypes63 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes64 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbObjectId) };
    private static Type[] swigMethodTypes66 = new Type[] { typeof(bool), typeof(bool) };
    private static Type[] swigMethodTypes67 = new Type[] { typeof(bool) };
    private static Type[] swigMethodTypes68 = new Type[] {  };
    /// <summary>
    /// The last slot takes the record that add receives; a new slot would need its own entry here,
    /// plus a matching delegate, field and callback.
    /// </summary>
    private static Type[] swigMethodTypes69 = new Type[] { typeof(OdDbSymbolTableRecord) };
  }

}
