/*
 * Wraps a native content-entity-reference object behind a managed handle and forwards each public
 * call to the P/Invoke layer, then rethrows any native error the call left pending. It also lets
 * native code call back into managed overrides: at construction, each virtual method that a
 * managed subclass overrides gets a delegate, and all the delegates are registered with the native
 * object. Managed calls to those same virtual methods first check for an override and, if there is
 * one, go to an explicit native entry, so the native side runs this class's own implementation
 * instead of dispatching back into the override. Callbacks from native code arrive as raw
 * pointers, are wrapped, passed to the managed virtual method, and any result goes back as a raw
 * handle. Managed exceptions raised inside a callback are turned into native errors.
 */
namespace QUALENIX.Prc.OdPrcModule {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Callers that create instances through the protected constructor get callback wiring;
    /// instances wrapped from an existing pointer through the public constructor do not.
    /// </summary>
    public class OdPrcContentEntityReference : OdPrcBaseWithGraphics {
        /// <summary>
        /// Pointer to the native object as this type, kept apart from the base wrapper's pointer,
        /// which is the upcast one; it is zeroed once Dispose has run.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Each delegate field keeps its callback reachable for as long as this object lives,
        /// because native code holds only a function pointer and the garbage collector would
        /// otherwise be free to collect the delegate. Fields for methods the subclass does not
        /// override stay null.
        /// </summary>
        private SwigDelegateOdPrcContentEntityReference_0 swigDelegate0;
        private SwigDelegateOdPrcContentEntityReference_1 swigDelegate1;
        private SwigDelegateOdPrcContentEntityReference_2 swigDelegate2;
        private SwigDelegateOdPrcContentEntityReference_3 swigDelegate3;
        private SwigDelegateOdPrcContentEntityReference_4 swigDelegate4;
        private SwigDelegateOdPrcContentEntityReference_5 swigDelegate5;
        private SwigDelegateOdPrcContentEntityReference_6 swigDelegate6;
        private SwigDelegateOdPrcContentEntityReference_7 swigDelegate7;
        private SwigDelegateOdPrcContentEntityReference_8 swigDelegate8;
        private SwigDelegateOdPrcContentEntityReference_9 swigDelegate9;
        private SwigDelegateOdPrcContentEntityReference_10 swigDelegate10;
        private SwigDelegateOdPrcContentEntityReference_11 swigDelegate11;
        private SwigDelegateOdPrcContentEntityReference_12 swigDelegate12;
        private SwigDelegateOdPrcContentEntityReference_13 swigDelegate13;
        private SwigDelegateOdPrcContentEntityReference_14 swigDelegate14;
        private SwigDelegateOdPrcContentEntityReference_15 swigDelegate15;
        
        /// <summary>
        /// Wraps an existing native pointer. The base wrapper receives the pointer converted to its
        /// base-class form, while this class keeps the original. cMemoryOwn decides whether Dispose
        /// deletes the native object. Because no callbacks are connected here, overrides in a
        /// subclass built this way are never called from native code.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdPrcContentEntityReference(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcContentEntityReference_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Returns a zero handle for a null object, so native calls taking this type receive a null
        /// pointer instead of throwing a managed exception.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdPrcContentEntityReference obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
		private object locker = new object();
        
        /// <summary>
        /// Safe to call more than once: the zero-handle check skips the native part after the first
        /// run. Ownership is cleared before the native delete so a second pass cannot delete again.
        /// base.Dispose always runs so the base wrapper releases its own handle too.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						OdPrcModule_GlobalsPINVOKE.delete_OdPrcContentEntityReference(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
        }
        
        /// <summary>
        /// Order matters here. The native object is created and owned first, and any pending native
        /// error is thrown before callbacks are connected. The delegates are then handed to the
        /// delegate holder after they exist. A throw on the first check leaves the object with no
        /// connected callbacks.
        /// </summary>
        protected OdPrcContentEntityReference() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcContentEntityReference(), true) {
            // Native errors are recorded during the call and only become managed exceptions here.
            // Every wrapper in this class performs this check right after its native call and
            // before returning.
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			SwigDirectorConnect();
			global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
			global::QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mmgr = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }
        
        /// <summary>
        /// Asks the native side to cast the given object's pointer to this type, then wraps the
        /// result. A null pObj is passed on as a zero pointer through its getCPtr.
        /// </summary>
        public static OdPrcContentEntityReference cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
			OdPrcContentEntityReference ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcContentEntityReference>(OdPrcModule_GlobalsPINVOKE.OdPrcContentEntityReference_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Static class descriptor of this native type, looked up without an instance.
        /// </summary>
        public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
            global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcContentEntityReference_desc(), false, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// When a subclass overrides isA, this path is reached through base.isA() from that
        /// override. The explicit native entry then returns this class's own descriptor; the plain
        /// virtual entry would call back into the override and recurse.
        /// </summary>
        public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
            global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcContentEntityReference_isASwigExplicitOdPrcContentEntityReference(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcContentEntityReference_isA(swigCPtr)), false, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Same dispatch rule as isA: with an override present, the explicit entry runs this
        /// class's native queryX for the given protocol class, otherwise the virtual native entry
        /// is used.
        /// </summary>
        public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
            global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcContentEntityReference_queryXSwigExplicitOdPrcContentEntityReference(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcContentEntityReference_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Creates a new native instance through the native factory and wraps it. Unlike the
        /// protected constructor, this path does not connect managed callbacks.
        /// </summary>
        public static OdPrcContentEntityReference createObject() {
			OdPrcContentEntityReference ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcContentEntityReference>(OdPrcModule_GlobalsPINVOKE.OdPrcContentEntityReference_createObject(), true, true);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Passes the filer's native pointer to the native prcOut. The explicit entry is chosen
        /// when a subclass overrides prcOut, which prevents base.prcOut(...) inside the override
        /// from calling itself through the callback.
        /// </summary>
        public override void prcOut(OdPrcCompressedFiler pStream) {
          if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcContentEntityReference_prcOutSwigExplicitOdPrcContentEntityReference(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcContentEntityReference_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Mirror of prcOut with the same override check, here against the prcIn signature in
        /// swigMethodTypes14.
        /// </summary>
        public override void prcIn(OdPrcCompressedFiler pStream) {
          if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcContentEntityReference_prcInSwigExplicitOdPrcContentEntityReference(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcContentEntityReference_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Hides the inherited member with new instead of overriding it. The result is wrapped with
        /// ownership false, so this wrapper is not the owner of the native data it points at.
        /// </summary>
        public new OdPrcReferenceData referenceData() {
          OdPrcReferenceData ret = new OdPrcReferenceData(OdPrcModule_GlobalsPINVOKE.OdPrcContentEntityReference_referenceData__SWIG_0(swigCPtr), false);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Returns an id wrapper built over the native result with ownership false, under the same
        /// rule as referenceData.
        /// </summary>
        public new OdPrcObjectId localCoordinateSystem() {
          OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcContentEntityReference_localCoordinateSystem__SWIG_0(swigCPtr), false);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Non-virtual query answered entirely by the native object, with only the pending-error
        /// check added.
        /// </summary>
        public new bool isReferenceOnPRCBase() {
            bool ret = OdPrcModule_GlobalsPINVOKE.OdPrcContentEntityReference_isReferenceOnPRCBase(swigCPtr);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }  

        /// <summary>
        /// Takes a raw pointer instead of an instance, so it can report the native class name of
        /// any pointer before a wrapper exists for it.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = OdPrcModule_GlobalsPINVOKE.OdPrcContentEntityReference_getRealClassName(ptr);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        } 

        /// <summary>
        /// Creates a delegate only for each method the runtime type overrides, then registers all
        /// sixteen slots in one native call, null ones included. Example: a subclass overriding
        /// only prcIn gets swigDelegate14 set, and the other fifteen slots are passed as null.
        /// </summary>
        void SwigDirectorConnect() {
          if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
            swigDelegate0 = new SwigDelegateOdPrcContentEntityReference_0(SwigDirectorMethodqueryX);
          if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
            swigDelegate1 = new SwigDelegateOdPrcContentEntityReference_1(SwigDirectorMethodisA);
          if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
            swigDelegate2 = new SwigDelegateOdPrcContentEntityReference_2(SwigDirectorMethodcopyFrom);
          if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
            swigDelegate3 = new SwigDelegateOdPrcContentEntityReference_3(SwigDirectorMethoddrawableType);
          if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
            swigDelegate4 = new SwigDelegateOdPrcContentEntityReference_4(SwigDirectorMethodisPersistent);
          if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
            swigDelegate5 = new SwigDelegateOdPrcContentEntityReference_5(SwigDirectorMethodid);
          if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
            swigDelegate6 = new SwigDelegateOdPrcContentEntityReference_6(SwigDirectorMethodsetGsNode);
          if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
            swigDelegate7 = new SwigDelegateOdPrcContentEntityReference_7(SwigDirectorMethodgsNode);
          if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
            swigDelegate8 = new SwigDelegateOdPrcContentEntityReference_8(SwigDirectorMethodsubSetAttributes);
          if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
            swigDelegate9 = new SwigDelegateOdPrcContentEntityReference_9(SwigDirectorMethodsubWorldDraw);
          if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
            swigDelegate10 = new SwigDelegateOdPrcContentEntityReference_10(SwigDirectorMethodsubViewportDraw);
          if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
            swigDelegate11 = new SwigDelegateOdPrcContentEntityReference_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
          if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
            swigDelegate12 = new SwigDelegateOdPrcContentEntityReference_12(SwigDirectorMethodsubRegenSupportFlags);
          if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
            swigDelegate13 = new SwigDelegateOdPrcContentEntityReference_13(SwigDirectorMethodprcOut);
          if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
            swigDelegate14 = new SwigDelegateOdPrcContentEntityReference_14(SwigDirectorMethodprcIn);
          if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
            swigDelegate15 = new SwigDelegateOdPrcContentEntityReference_15(SwigDirectorMethodprcType);
          // Argument order must match the numbering of the delegate types, because the native side
          // identifies each callback by its position.
          OdPrcModule_GlobalsPINVOKE.OdPrcContentEntityReference_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
        }
        
        /// <summary>
        /// Looks up the instance method, public or not, whose parameter types exactly match
        /// methodTypes, on the runtime type. The result is true only when the declaring type is a
        /// strict subclass of this class. Example: for a plain OdPrcContentEntityReference, isA is
        /// declared on this class itself, and IsSubclassOf returns false for the same type. For a
        /// subclass that overrides isA, the declaring type is that subclass, so the result is true.
        /// </summary>
        bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
          System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
          bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcContentEntityReference));
          return hasDerivedMethod;
        }

        /// <summary>
        /// Each swigMethodTypesN lists the managed parameter types of virtual method N and is
        /// paired with delegate N. An override whose signature differs from these types is not
        /// detected by the lookup above.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        /// <summary>
        /// Callback signatures as native code sees them: objects cross as IntPtr, and results come
        /// back as raw pointers or plain values.
        /// </summary>
        public delegate IntPtr SwigDelegateOdPrcContentEntityReference_0(IntPtr protocolClass);
        private static Type[] swigMethodTypes1 = new Type[] {  };
        public delegate IntPtr SwigDelegateOdPrcContentEntityReference_1();
        private static Type[] swigMethodTypes2 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
        public delegate void SwigDelegateOdPrcContentEntityReference_2(IntPtr pSource);
        private static Type[] swigMethodTypes3 = new Type[] {  };
        public delegate int SwigDelegateOdPrcContentEntityReference_3();
        private static Type[] swigMethodTypes4 = new Type[] {  };
        public delegate bool SwigDelegateOdPrcContentEntityReference_4();
        private static Type[] swigMethodTypes5 = new Type[] {  };
        public delegate IntPtr SwigDelegateOdPrcContentEntityReference_5();
        private static Type[] swigMethodTypes6 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
        public delegate void SwigDelegateOdPrcContentEntityReference_6(IntPtr pGsNode);
        private static Type[] swigMethodTypes7 = new Type[] {  };
        public delegate IntPtr SwigDelegateOdPrcContentEntityReference_7();
        private static Type[] swigMethodTypes8 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
        public delegate uint SwigDelegateOdPrcContentEntityReference_8(IntPtr traits);
        private static Type[] swigMethodTypes9 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
        public delegate bool SwigDelegateOdPrcContentEntityReference_9(IntPtr wd);
        private static Type[] swigMethodTypes10 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        public delegate void SwigDelegateOdPrcContentEntityReference_10(IntPtr vd);
        private static Type[] swigMethodTypes11 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        public delegate uint SwigDelegateOdPrcContentEntityReference_11(IntPtr vd);
        private static Type[] swigMethodTypes12 = new Type[] {  };
        public delegate uint SwigDelegateOdPrcContentEntityReference_12();
        private static Type[] swigMethodTypes13 = new Type[] { typeof(OdPrcCompressedFiler) };
        public delegate void SwigDelegateOdPrcContentEntityReference_13(IntPtr pStream);
        private static Type[] swigMethodTypes14 = new Type[] { typeof(OdPrcCompressedFiler) };
        public delegate void SwigDelegateOdPrcContentEntityReference_14(IntPtr pStream);
        private static Type[] swigMethodTypes15 = new Type[] {  };
        public delegate uint SwigDelegateOdPrcContentEntityReference_15();

        /// <summary>
        /// Wraps the incoming class pointer, runs the managed queryX (the override, since this
        /// delegate exists only when one is present), and hands back the raw handle of the result.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
		  return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }
        
        private IntPtr SwigDirectorMethodisA() {
		  return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }
        
        /// <summary>
        /// Runs the managed copyFrom and converts any exception into a native error, so a managed
        /// exception is reported to the native caller instead of propagating through native frames.
        /// The specific error types are caught before the general Exception case.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
            try { 
				this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false)); 
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              OdPrcModule_Globals.throw_native_OdError(e);
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              OdPrcModule_Globals.throw_native_OdError(e);
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              OdPrcModule_Globals.throw_native_OdError(e);
            } catch (Exception e) {
              OdPrcModule_Globals.throw_native_exception_string(e.ToString());
            }
        }
        
        private int SwigDirectorMethoddrawableType() {
            int ret;
            
			// The result of drawableType is cast to int because the callback returns a plain int
			// across the boundary.
			ret = (int)drawableType();
            return ret;
        }
        
        private bool SwigDirectorMethodisPersistent() {
            bool ret;
            
			ret = isPersistent();
            return ret;
        }
        
        /// <summary>
        /// The lambda exists so that each catch can report the error natively and still end in a
        /// throw. That gives every path out of a value-returning body either a return or a throw.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
		  return (new Func<IntPtr> (() => { try {HandleRef ptr = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()); return ptr.Handle;} 
		  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { OdPrcModule_Globals.throw_native_OdError(e); throw e;  }
		  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { OdPrcModule_Globals.throw_native_OdError(e); throw e;  }
		  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { OdPrcModule_Globals.throw_native_OdError(e); throw e;  }
		  catch (Exception e) { OdPrcModule_Globals.throw_native_exception_string(e.ToString()); throw e; }}))();
        }
        
        /// <summary>
        /// Wraps the native node pointer and passes it to the managed setGsNode, with the same
        /// conversion of exceptions into native errors as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
		  try{
		      setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));}
            catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              OdPrcModule_Globals.throw_native_OdError(e);
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              OdPrcModule_Globals.throw_native_OdError(e);
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              OdPrcModule_Globals.throw_native_OdError(e);
            } catch (Exception e) {
              OdPrcModule_Globals.throw_native_exception_string(e.ToString());
            }
        }
        
        /// <summary>
        /// Returns the raw handle of the node from the managed gsNode.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
		  return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
        }
        
        /// <summary>
        /// Wraps the traits pointer, calls the managed override, and returns its uint result
        /// unchanged to native code.
        /// </summary>
        private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
            uint ret;
			ret = subSetAttributes(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
			return ret;
        }
        
        /// <summary>
        /// Wraps the world-draw pointer, calls the managed subWorldDraw, and returns its bool
        /// result directly.
        /// </summary>
        private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
            bool ret;
			ret = subWorldDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
			return ret;
        }
        
        /// <summary>
        /// Unlike subWorldDraw above, this callback converts exceptions into native errors before
        /// returning to native code.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
            try {
				subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              OdPrcModule_Globals.throw_native_OdError(e);
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              OdPrcModule_Globals.throw_native_OdError(e);
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              OdPrcModule_Globals.throw_native_OdError(e);
            } catch (Exception e) {
              OdPrcModule_Globals.throw_native_exception_string(e.ToString());
            }
        }
        
        /// <summary>
        /// Wraps the viewport-draw pointer, calls the managed override, and returns its flag value
        /// unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
            uint ret;
			ret = subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
			return ret;
        }
        
        /// <summary>
        /// Takes no arguments; returns the managed override's flag value unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubRegenSupportFlags() {
            uint ret;
            
			ret = subRegenSupportFlags();
            return ret;
        }
        
        /// <summary>
        /// Wraps the filer pointer and calls the managed prcOut. An override that calls base.prcOut
        /// reaches the explicit native entry described above, not this callback again.
        /// </summary>
        private void SwigDirectorMethodprcOut(IntPtr pStream) {
            try {
				prcOut(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              OdPrcModule_Globals.throw_native_OdError(e);
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              OdPrcModule_Globals.throw_native_OdError(e);
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              OdPrcModule_Globals.throw_native_OdError(e);
            } catch (Exception e) {
              OdPrcModule_Globals.throw_native_exception_string(e.ToString());
            }
        }
        
        /// <summary>
        /// Callback counterpart of prcIn, using the same wrapping and the same exception conversion
        /// as prcOut.
        /// </summary>
        private void SwigDirectorMethodprcIn(IntPtr pStream) {
            try {
				prcIn(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
              OdPrcModule_Globals.throw_native_OdError(e);
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
              OdPrcModule_Globals.throw_native_OdError(e);
            } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
              OdPrcModule_Globals.throw_native_OdError(e);
            } catch (Exception e) {
              OdPrcModule_Globals.throw_native_exception_string(e.ToString());
            }
        }
        
        /// <summary>
        /// Returns the managed override's prcType value directly, with no exception conversion.
        /// </summary>
        private uint SwigDirectorMethodprcType() {
            uint ret;
            
			ret = prcType();
            return ret;
        }
    }
}
