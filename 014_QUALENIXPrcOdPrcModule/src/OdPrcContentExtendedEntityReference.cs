/*
 * Wraps a native PRC extended entity reference so managed code can use it. Most public members
 * call a P/Invoke entry point through a HandleRef, then check the native pending-exception slot
 * and rethrow anything found there as a managed exception. Wrappers are made in two ways: around
 * an existing native pointer (the public constructor, cast, createObject), or by the protected
 * constructor, which creates a native object owned by the wrapper and connects director callbacks.
 * Connecting callbacks uses reflection to find which of sixteen virtual methods a managed subclass
 * overrides, builds a delegate for each one found, and passes all sixteen slots to native code.
 * Native virtual calls can then reach the override through the private SwigDirectorMethod
 * adapters, which turn raw pointers into wrapper objects and turn results and exceptions back into
 * native form.
 */
namespace QUALENIX.Prc.OdPrcModule {
    using QUALENIX.Kernel.TD_RootIntegrated;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Adds its own native handle on top of the base wrapper's handle, plus the director machinery
    /// that lets managed subclasses override native virtual methods.
    /// </summary>
    public class OdPrcContentExtendedEntityReference : OdPrcContentEntityReference {
        /// <summary>
        /// Raw pointer to the native object as this class sees it. The HandleRef also ties this
        /// wrapper to the pointer so the wrapper stays reachable during P/Invoke calls that pass
        /// it. Dispose sets it back to a zero handle.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();

        /// <summary>
        /// Wraps an existing native pointer. The base class gets the pointer after the native
        /// upcast, which converts it to the base class's view of the same object, while this class
        /// keeps the pointer exactly as passed. cMemoryOwn is handed to the base and decides
        /// whether Dispose deletes the native object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdPrcContentExtendedEntityReference(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcContentExtendedEntityReference_SWIGUpcast(cPtr), cMemoryOwn) {
            // The this-chaining in the protected constructor depends on this assignment: swigCPtr
            // must be set before SwigDirectorConnect runs, because that method passes it to native
            // code.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the raw handle to pass across P/Invoke. A null wrapper becomes a zero handle, so
        /// callers can pass an optional argument without a null check. A disposed wrapper also
        /// yields a zero handle, because Dispose clears swigCPtr.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(OdPrcContentExtendedEntityReference obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Releases the native object at most once, even if Dispose is called again or from more
        /// than one thread.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Locking the instance serializes concurrent Dispose calls, so two threads cannot both
            // see a non-zero handle and both call delete.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    // The native object is deleted only if this wrapper owns it. Wrappers built
                    // with cMemoryOwn false, such as those returned for borrowed pointers, just
                    // forget the handle.
                    if(swigCMemOwn) {
                        // The ownership flag is cleared before the delete call, so a re-entrant or
                        // repeated Dispose cannot issue a second delete for the same pointer.
                        swigCMemOwn = false;
                        OdPrcModule_GlobalsPINVOKE.delete_OdPrcContentExtendedEntityReference(swigCPtr);
                    }
                    // Zeroing the handle makes later Dispose calls skip the delete branch and
                    // makes getCPtr return a zero handle instead of a dangling pointer.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
                // The base wrapper is disposed on every call, including when this handle was
                // already zero, so the base class can release its own view of the pointer.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Used when a managed subclass is created. It allocates a new native object, takes
        /// ownership of it (true), and then connects the subclass's overrides so native code can
        /// call them.
        /// </summary>
        protected OdPrcContentExtendedEntityReference() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcContentExtendedEntityReference(), true) {
            // The native constructor may have recorded an error. It is rethrown here, before any
            // callbacks are connected to a native object that may not exist.
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            // Must run after the chained constructor has set swigCPtr, since every delegate slot
            // is attached to that native pointer.
            SwigDirectorConnect();
            // Registers this instance with the kernel's delegate holder, alongside the
            // swigDelegate fields that keep the callback delegates referenced from this wrapper.
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcContentExtendedEntityReference>(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr64;
            memMgr64 = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
            QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction tmp53;
            tmp53 = memMgr64.GetCurrentTransaction();
        }

        /// <summary>
        /// Asks native code to cast any RX object to this type and wraps the result. A null pObj is
        /// passed as a zero handle through OdRxObject.getCPtr. The flags given to GetRXObject here
        /// (true, true) are the same as in createObject and differ from the first flag used for
        /// class descriptors in desc and isA.
        /// </summary>
        public static OdPrcContentExtendedEntityReference cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
            OdPrcContentExtendedEntityReference tmp1678;
            tmp1678 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcContentExtendedEntityReference>(OdPrcModule_GlobalsPINVOKE.OdPrcContentExtendedEntityReference_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmp1678;
        }

        /// <summary>
        /// Returns the native runtime class descriptor for this type. It is static and needs no
        /// instance, so it can be compared against the result of isA on any object.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmp1679;
            tmp1679 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcContentExtendedEntityReference_desc(), false, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmp1679;
        }

        /// <summary>
        /// Picks one of two native entry points. If a managed subclass declares its own isA, the
        /// explicit entry point is called, which does not route back through the director. The
        /// plain entry point is used otherwise. This lets an override call base.isA() without
        /// looping back into itself.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmp1680;
            // The reflection test looks at the runtime type. For example, on a subclass that
            // overrides isA() the test is true and the explicit entry point is used; on a plain
            // instance of this class it is false and the ordinary native isA is called.
            tmp1680 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcContentExtendedEntityReference_isASwigExplicitOdPrcContentExtendedEntityReference(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcContentExtendedEntityReference_isA(swigCPtr)), false, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmp1680;
        }

        /// <summary>
        /// Same two-way dispatch as isA, keyed on an override taking one OdRxClass parameter. A
        /// null protocolClass is sent to native code as a zero handle.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject tmp1681;
            tmp1681 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcContentExtendedEntityReference_queryXSwigExplicitOdPrcContentExtendedEntityReference(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcContentExtendedEntityReference_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmp1681;
        }

        /// <summary>
        /// Creates a native object through the native factory rather than the protected
        /// constructor, so no director callbacks are connected for the returned wrapper.
        /// </summary>
        public static OdPrcContentExtendedEntityReference createObject() {
            OdPrcContentExtendedEntityReference tmp1682;
            tmp1682 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcContentExtendedEntityReference>(OdPrcModule_GlobalsPINVOKE.OdPrcContentExtendedEntityReference_createObject(), true, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmp1682;
        }

        /// <summary>
        /// Writes this object to a compressed PRC filer. An override declared in a subclass selects
        /// the explicit native entry point, as in isA. The null-safe getCPtr sends a null stream as
        /// a zero handle.
        /// </summary>
        public override void prcOut(OdPrcCompressedFiler pStream) {
            if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcContentExtendedEntityReference_prcOutSwigExplicitOdPrcContentExtendedEntityReference(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcContentExtendedEntityReference_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reads this object from a compressed PRC filer, using the same override test and dispatch
        /// as prcOut. Only the swigMethodTypes array differs.
        /// </summary>
        public override void prcIn(OdPrcCompressedFiler pStream) {
            if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcContentExtendedEntityReference_prcInSwigExplicitOdPrcContentExtendedEntityReference(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcContentExtendedEntityReference_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the reference data held inside the native object, wrapped around a pointer into
        /// that object rather than a new allocation.
        /// </summary>
        public OdPrcReferenceData referencedProductOccurrence() {
            OdPrcReferenceData tmp1683;
            // False is the memory-own flag. In this class's own Dispose, a false flag skips the
            // native delete, so the wrapper should not outlive this object.
            tmp1683 = new OdPrcReferenceData(OdPrcModule_GlobalsPINVOKE.OdPrcContentExtendedEntityReference_referencedProductOccurrence__SWIG_0(swigCPtr), false);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmp1683;
        }

        /// <summary>
        /// Asks native code for the runtime class name of an arbitrary raw pointer. The pointer is
        /// passed through without a wrapper, so the caller must supply a valid native pointer.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string tmp1684;
            tmp1684 = OdPrcModule_GlobalsPINVOKE.OdPrcContentExtendedEntityReference_getRealClassName(ptr);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return tmp1684;
        }

        /// <summary>
        /// Signatures of the sixteen callback slots as native code calls them. Objects cross as
        /// IntPtr, the drawable type as int, and flag sets as uint. Index n pairs with
        /// swigMethodTypes n and with the n-th argument of director_connect.
        /// </summary>
        public delegate IntPtr SwigDelegateOdPrcContentExtendedEntityReference_0(IntPtr protocolClass);
        public delegate IntPtr SwigDelegateOdPrcContentExtendedEntityReference_1();
        public delegate void SwigDelegateOdPrcContentExtendedEntityReference_2(IntPtr pSource);
        public delegate int SwigDelegateOdPrcContentExtendedEntityReference_3();
        public delegate bool SwigDelegateOdPrcContentExtendedEntityReference_4();
        public delegate IntPtr SwigDelegateOdPrcContentExtendedEntityReference_5();
        public delegate void SwigDelegateOdPrcContentExtendedEntityReference_6(IntPtr pGsNode);
        public delegate IntPtr SwigDelegateOdPrcContentExtendedEntityReference_7();
        public delegate uint SwigDelegateOdPrcContentExtendedEntityReference_8(IntPtr traits);
        public delegate bool SwigDelegateOdPrcContentExtendedEntityReference_9(IntPtr wd);
        public delegate void SwigDelegateOdPrcContentExtendedEntityReference_10(IntPtr vd);
        public delegate uint SwigDelegateOdPrcContentExtendedEntityReference_11(IntPtr vd);
        public delegate uint SwigDelegateOdPrcContentExtendedEntityReference_12();
        public delegate void SwigDelegateOdPrcContentExtendedEntityReference_13(IntPtr pStream);
        public delegate void SwigDelegateOdPrcContentExtendedEntityReference_14(IntPtr pStream);
        public delegate uint SwigDelegateOdPrcContentExtendedEntityReference_15();
        /// <summary>
        /// Delegates handed to native code. Keeping them in instance fields keeps them reachable
        /// for as long as this wrapper is, so the garbage collector does not reclaim a function
        /// pointer native code still holds. Slots with no override stay null.
        /// </summary>
        SwigDelegateOdPrcContentExtendedEntityReference_0 swigDelegate0;
        SwigDelegateOdPrcContentExtendedEntityReference_1 swigDelegate1;
        SwigDelegateOdPrcContentExtendedEntityReference_2 swigDelegate2;
        SwigDelegateOdPrcContentExtendedEntityReference_3 swigDelegate3;
        SwigDelegateOdPrcContentExtendedEntityReference_4 swigDelegate4;
        SwigDelegateOdPrcContentExtendedEntityReference_5 swigDelegate5;
        SwigDelegateOdPrcContentExtendedEntityReference_6 swigDelegate6;
        SwigDelegateOdPrcContentExtendedEntityReference_7 swigDelegate7;
        SwigDelegateOdPrcContentExtendedEntityReference_8 swigDelegate8;
        SwigDelegateOdPrcContentExtendedEntityReference_9 swigDelegate9;
        SwigDelegateOdPrcContentExtendedEntityReference_10 swigDelegate10;
        SwigDelegateOdPrcContentExtendedEntityReference_11 swigDelegate11;
        SwigDelegateOdPrcContentExtendedEntityReference_12 swigDelegate12;
        SwigDelegateOdPrcContentExtendedEntityReference_13 swigDelegate13;
        SwigDelegateOdPrcContentExtendedEntityReference_14 swigDelegate14;
        SwigDelegateOdPrcContentExtendedEntityReference_15 swigDelegate15;

        /// <summary>
        /// Builds the callback table once per managed-created instance. Each of the sixteen virtual
        /// methods is checked, and a delegate bound to its SwigDirectorMethod adapter is created
        /// only when a subclass declares the method. All slots, including the null ones, are then
        /// passed to native code in index order.
        /// </summary>
        private void SwigDirectorConnect() {
            bool tmp56;
            // Each check passes both a name and a parameter-type array. An overload with the same
            // name but different parameters does not count as an override.
            tmp56 = SwigDerivedClassHasMethod("queryX", swigMethodTypes0);
            if (tmp56) {swigDelegate0 = new SwigDelegateOdPrcContentExtendedEntityReference_0(SwigDirectorMethodqueryX);
            }
            bool tmp57;
            tmp57 = SwigDerivedClassHasMethod("isA", swigMethodTypes1);
            if (tmp57) {swigDelegate1 = new SwigDelegateOdPrcContentExtendedEntityReference_1(SwigDirectorMethodisA);
            }
            bool tmp58;
            tmp58 = SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2);
            if (tmp58) {swigDelegate2 = new SwigDelegateOdPrcContentExtendedEntityReference_2(SwigDirectorMethodcopyFrom);
            }
            bool tmp59;
            tmp59 = SwigDerivedClassHasMethod("drawableType", swigMethodTypes3);
            if (tmp59) {swigDelegate3 = new SwigDelegateOdPrcContentExtendedEntityReference_3(SwigDirectorMethoddrawableType);
            }
            bool tmp60;
            tmp60 = SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4);
            if (tmp60) {swigDelegate4 = new SwigDelegateOdPrcContentExtendedEntityReference_4(SwigDirectorMethodisPersistent);
            }
            bool tmp61;
            tmp61 = SwigDerivedClassHasMethod("id", swigMethodTypes5);
            if (tmp61) {swigDelegate5 = new SwigDelegateOdPrcContentExtendedEntityReference_5(SwigDirectorMethodid);
            }
            bool tmp62;
            tmp62 = SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6);
            if (tmp62) {swigDelegate6 = new SwigDelegateOdPrcContentExtendedEntityReference_6(SwigDirectorMethodsetGsNode);
            }
            bool tmp63;
            tmp63 = SwigDerivedClassHasMethod("gsNode", swigMethodTypes7);
            if (tmp63) {swigDelegate7 = new SwigDelegateOdPrcContentExtendedEntityReference_7(SwigDirectorMethodgsNode);
            }
            bool tmp64;
            tmp64 = SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8);
            if (tmp64) {swigDelegate8 = new SwigDelegateOdPrcContentExtendedEntityReference_8(SwigDirectorMethodsubSetAttributes);
            }
            bool tmp65;
            tmp65 = SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9);
            if (tmp65) {swigDelegate9 = new SwigDelegateOdPrcContentExtendedEntityReference_9(SwigDirectorMethodsubWorldDraw);
            }
            bool tmp66;
            tmp66 = SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10);
            if (tmp66) {swigDelegate10 = new SwigDelegateOdPrcContentExtendedEntityReference_10(SwigDirectorMethodsubViewportDraw);
            }
            bool tmp67;
            tmp67 = SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11);
            if (tmp67) {swigDelegate11 = new SwigDelegateOdPrcContentExtendedEntityReference_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
            }
            bool tmp68;
            tmp68 = SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12);
            if (tmp68) {swigDelegate12 = new SwigDelegateOdPrcContentExtendedEntityReference_12(SwigDirectorMethodsubRegenSupportFlags);
            }
            bool tmp69;
            tmp69 = SwigDerivedClassHasMethod("prcOut", swigMethodTypes13);
            if (tmp69) {swigDelegate13 = new SwigDelegateOdPrcContentExtendedEntityReference_13(SwigDirectorMethodprcOut);
            }
            bool tmp70;
            tmp70 = SwigDerivedClassHasMethod("prcIn", swigMethodTypes14);
            if (tmp70) {swigDelegate14 = new SwigDelegateOdPrcContentExtendedEntityReference_14(SwigDirectorMethodprcIn);
            }
            bool tmp71;
            tmp71 = SwigDerivedClassHasMethod("prcType", swigMethodTypes15);
            if (tmp71) {swigDelegate15 = new SwigDelegateOdPrcContentExtendedEntityReference_15(SwigDirectorMethodprcType);
            }
            // Argument order must match slot indices 0 through 15. Swapping two delegates would
            // make native code call the wrong adapter with a mismatched signature.
            OdPrcModule_GlobalsPINVOKE.OdPrcContentExtendedEntityReference_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
        }

        /// <summary>
        /// Reports whether the runtime type declares the named method, with exactly the given
        /// parameter types, in a class strictly derived from this one.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            MethodInfo methodInfo;
            // The search covers public and non-public instance methods, and the null binder and
            // modifiers ask for an exact match on parameter types.
            methodInfo = this.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, methodTypes, null);
            Type tmp72;
            tmp72 = methodInfo.DeclaringType;
            bool tmp73;
            // IsSubclassOf is false for the type itself. A method declared by this class or by a
            // base therefore counts as not overridden, and only a declaration in a derived class
            // returns true.
            tmp73 = tmp72.IsSubclassOf(typeof(OdPrcContentExtendedEntityReference));
            bool tmp1685;
            tmp1685 = tmp73;
            return tmp1685;
        }

        /// <summary>
        /// Native-to-managed adapter for queryX. The incoming class pointer is wrapped, the virtual
        /// queryX is called (which dispatches to the override), and the result is unwrapped to a
        /// raw pointer.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
            IntPtr tmp1686;
            QUALENIX.Kernel.TD_RootIntegrated.OdRxObject tmp74;
            tmp74 = this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false));
            System.Runtime.InteropServices.HandleRef tmp75;
            // A null result from the override becomes IntPtr.Zero, because getCPtr maps null to a
            // zero handle.
            tmp75 = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(tmp74);
            tmp1686 = tmp75.Handle;
            return tmp1686;
        }

        /// <summary>
        /// Returns the override's class descriptor as a raw pointer, with a null result becoming
        /// IntPtr.Zero as in the queryX adapter.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
            IntPtr tmp1687;
            QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmp76;
            tmp76 = this.isA();
            System.Runtime.InteropServices.HandleRef tmp77;
            tmp77 = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(tmp76);
            tmp1687 = tmp77.Handle;
            return tmp1687;
        }

        /// <summary>
        /// Adapter for copyFrom. Because the method returns nothing, each managed exception is
        /// caught and turned into a native error through the globals helper, instead of being left
        /// to cross the native boundary.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
            // The more specific kernel error types are tried first, then OdError, then any other
            // exception, which is passed on as its ToString text.
            try {
                QUALENIX.Kernel.TD_RootIntegrated.OdRxObject tmp78;
                tmp78 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false);
                this.copyFrom(tmp78);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInputError) {
                OdPrcModule_Globals.throw_native_OdError(emptyInputError);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInputError) {
                OdPrcModule_Globals.throw_native_OdError(otherInputError);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
                OdPrcModule_Globals.throw_native_OdError(odError);
            } catch(System.Exception error) {
                OdPrcModule_Globals.throw_native_exception_string(error.ToString());
            }
        }

        /// <summary>
        /// The enum returned by the override crosses the boundary as its underlying int value,
        /// matching delegate slot 3.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
            int tmp1688;
            tmp1688 = (int)this.drawableType();
            return tmp1688;
        }

        private bool SwigDirectorMethodisPersistent() {
            bool tmp1689;
            tmp1689 = this.isPersistent();
            return tmp1689;
        }

        /// <summary>
        /// Adapter for id. It returns the native stub pointer for this object's id, or IntPtr.Zero
        /// when getCPtr is given null.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
            try {
                System.Runtime.InteropServices.HandleRef tmp81;
                tmp81 = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
                return tmp81.Handle;
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInputError) {
                OdPrcModule_Globals.throw_native_OdError(emptyInputError);
                // After reporting the error to native code, the exception is rethrown. A catch
                // block in a method that returns a value must either return or throw, and no
                // return value exists here.
                throw;
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInputError) {
                OdPrcModule_Globals.throw_native_OdError(otherInputError);
                throw;
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
                OdPrcModule_Globals.throw_native_OdError(odError);
                throw;
            } catch(System.Exception error) {
                OdPrcModule_Globals.throw_native_exception_string(error.ToString());
                throw;
            }
        }

        /// <summary>
        /// Adapter for setGsNode. The graphics cache pointer is wrapped before the override is
        /// called, and errors are converted for native code as in the copyFrom adapter.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
            try {
                QUALENIX.Kernel.TD_RootIntegrated.OdGsCache tmp83;
                tmp83 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false);
                this.setGsNode(tmp83);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInputError) {
                OdPrcModule_Globals.throw_native_OdError(emptyInputError);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInputError) {
                OdPrcModule_Globals.throw_native_OdError(otherInputError);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
                OdPrcModule_Globals.throw_native_OdError(odError);
            } catch(System.Exception error) {
                OdPrcModule_Globals.throw_native_exception_string(error.ToString());
            }
        }

        /// <summary>
        /// Returns the override's graphics cache as a raw pointer. Null becomes IntPtr.Zero.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
            IntPtr tmp1691;
            QUALENIX.Kernel.TD_RootIntegrated.OdGsCache tmp85;
            tmp85 = this.gsNode();
            System.Runtime.InteropServices.HandleRef tmp86;
            tmp86 = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(tmp85);
            tmp1691 = tmp86.Handle;
            return tmp1691;
        }

        /// <summary>
        /// Wraps the native traits object, calls the override, and returns its flag value as
        /// received.
        /// </summary>
        private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
            uint tmp1692;
            QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits tmp87;
            tmp87 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false);
            tmp1692 = this.subSetAttributes(tmp87);
            return tmp1692;
        }

        /// <summary>
        /// Wraps the native world-draw context and returns the override's boolean result.
        /// Exceptions are not caught here.
        /// </summary>
        private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
            bool tmp1693;
            QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw tmp88;
            tmp88 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false);
            tmp1693 = this.subWorldDraw(tmp88);
            return tmp1693;
        }

        private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
            try {
                QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw tmp89;
                tmp89 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false);
                this.subViewportDraw(tmp89);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInputError) {
                OdPrcModule_Globals.throw_native_OdError(emptyInputError);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInputError) {
                OdPrcModule_Globals.throw_native_OdError(otherInputError);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
                OdPrcModule_Globals.throw_native_OdError(odError);
            } catch(System.Exception error) {
                OdPrcModule_Globals.throw_native_exception_string(error.ToString());
            }
        }

        /// <summary>
        /// Same wrapping as subViewportDraw, but returns a uint from the override and has no
        /// exception conversion.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            uint tmp1694;
            QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw tmp91;
            tmp91 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false);
            tmp1694 = this.subViewportDrawLogicalFlags(tmp91);
            return tmp1694;
        }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
            uint tmp1695;
            tmp1695 = this.subRegenSupportFlags();
            return tmp1695;
        }

        /// <summary>
        /// Adapter used when native code writes the object. The filer pointer is wrapped and the
        /// managed prcOut is called, which reaches the subclass override because slot 13 is filled
        /// only when one exists.
        /// </summary>
        private void SwigDirectorMethodprcOut(IntPtr pStream) {
            try {
                OdPrcCompressedFiler tmp92;
                tmp92 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false);
                this.prcOut(tmp92);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInputError) {
                OdPrcModule_Globals.throw_native_OdError(emptyInputError);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInputError) {
                OdPrcModule_Globals.throw_native_OdError(otherInputError);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
                OdPrcModule_Globals.throw_native_OdError(odError);
            } catch(System.Exception error) {
                OdPrcModule_Globals.throw_native_exception_string(error.ToString());
            }
        }

        /// <summary>
        /// Mirror of the prcOut adapter for reading, connected through slot 14.
        /// </summary>
        private void SwigDirectorMethodprcIn(IntPtr pStream) {
            try {
                OdPrcCompressedFiler tmp94;
                tmp94 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false);
                this.prcIn(tmp94);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput emptyInputError) {
                OdPrcModule_Globals.throw_native_OdError(emptyInputError);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput otherInputError) {
                OdPrcModule_Globals.throw_native_OdError(otherInputError);
            } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError odError) {
                OdPrcModule_Globals.throw_native_OdError(odError);
            } catch(System.Exception error) {
                OdPrcModule_Globals.throw_native_exception_string(error.ToString());
            }
        }

        /// <summary>
        /// Passes the override's PRC type code back to native code unchanged.
        /// </summary>
        private uint SwigDirectorMethodprcType() {
            uint tmp1696;
            tmp1696 = this.prcType();
            return tmp1696;
        }

        /// <summary>
        /// Parameter signatures used by SwigDerivedClassHasMethod, one per slot index. Empty arrays
        /// match parameterless methods.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
        private static Type[] swigMethodTypes1 = new Type[]{};
        private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
        private static Type[] swigMethodTypes3 = new Type[]{};
        private static Type[] swigMethodTypes4 = new Type[]{};
        private static Type[] swigMethodTypes5 = new Type[]{};
        private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
        private static Type[] swigMethodTypes7 = new Type[]{};
        private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits)};
        private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw)};
        /// <summary>
        /// Slots 10 and 11 share the same signature, so their methods are told apart only by the
        /// name passed with each array.
        /// </summary>
        private static Type[] swigMethodTypes10 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        private static Type[] swigMethodTypes11 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
        private static Type[] swigMethodTypes12 = new Type[]{};
        /// <summary>
        /// prcOut and prcIn both take one filer, so slots 13 and 14 have identical arrays and
        /// differ only by method name.
        /// </summary>
        private static Type[] swigMethodTypes13 = new Type[]{typeof(OdPrcCompressedFiler)};
        private static Type[] swigMethodTypes14 = new Type[]{typeof(OdPrcCompressedFiler)};
        private static Type[] swigMethodTypes15 = new Type[]{};
    }
}
