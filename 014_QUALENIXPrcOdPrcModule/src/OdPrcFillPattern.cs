/*
 * Wraps a native fill-pattern object for .NET and lets managed subclasses override its virtual
 * methods. Each wrapper holds a HandleRef to the native object. Public methods forward to
 * OdPrcModule_GlobalsPINVOKE entry points, then rethrow any exception the native side left
 * pending. When a subclass is built through the protected constructor, SwigDirectorConnect uses
 * reflection (SwigDerivedClassHasMethod with the swigMethodTypes arrays) to find which virtuals
 * the runtime type overrides, and registers one delegate per override with the native object, so
 * native calls come back into the private SwigDirectorMethod thunks. Dispose frees the native
 * object only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {
    using System;
    using System.Runtime.InteropServices;
    
    public class OdPrcFillPattern : OdPrcReferencedBase {
        /// <summary>
        /// Pointer to the native object as this class sees it. The base class gets a separately
        /// upcast pointer in the constructor, so the two may differ. Dispose zeroes it, and after
        /// that every forwarding call passes a null handle.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdPrcFillPattern(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcFillPattern obj) {
            // A null wrapper maps to a HandleRef holding IntPtr.Zero, so a null argument reaches
            // native code as a zero pointer instead of causing a NullReferenceException here.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected override void Dispose(bool disposing) {
            // Locking on the instance stops two concurrent Dispose calls from both seeing a
            // nonzero handle and deleting the native object twice.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Ownership is cleared before the delete call, so a repeated Dispose will
                        // not try to free the same native object again.
                        swigCMemOwn = false;
                        OdPrcModule_GlobalsPINVOKE.delete_OdPrcFillPattern(swigCPtr);
                    }
                    // The handle is zeroed whether or not this wrapper owned the object, so a
                    // non-owning wrapper also stops referring to it after disposal.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Base disposal runs on every call, including repeated calls where the handle is
                // already zero.
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Reachable from subclasses. It creates a new native object that this wrapper owns
        /// (ownership flag true), then wires up the override callbacks.
        /// </summary>
        protected OdPrcFillPattern() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcFillPattern(), true) {
            // This check comes before SwigDirectorConnect, so a failed native construction is
            // reported before any callbacks are registered against the returned pointer.
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) {
                throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            }
            // Must run after the chained constructor has set swigCPtr, because director_connect
            // registers the delegates against that pointer.
            SwigDirectorConnect();
            // Native code keeps only function pointers to the delegates stored in this instance's
            // fields, and the garbage collector does not track such pointers. The instance must
            // therefore stay reachable while the native object can call back; it is handed to
            // DelegateHolder here.
            global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
			global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }
        
        public override uint prcType() {
          // When the runtime type overrides prcType, that override may call base.prcType(), which
          // lands here. The explicit entry point is then used, so the native class's own
          // implementation runs instead of dispatching through the director back into the override
          // and recursing. A plain OdPrcFillPattern takes the ordinary virtual entry point.
          uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_prcTypeSwigExplicitOdPrcFillPattern(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_prcType(swigCPtr));
          // Every native call is followed by this check: an error raised on the native side is
          // stored as pending and rethrown here as a managed exception, after the result has been
          // read.
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public static OdPrcFillPattern cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
          global::System.IntPtr _ret = OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
          // cast, createObject and read are the methods that return OdPrcFillPattern. They pass
          // true as the second GetRXObject argument, while desc, isA and queryX pass false.
          OdPrcFillPattern ret = (OdPrcFillPattern) global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcFillPattern>(_ret, true, true);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
          // Needs no instance, so the descriptor can be fetched before any OdPrcFillPattern
          // exists, for example to compare against an object's isA().
          global::System.IntPtr _ret = OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_desc();
          global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(_ret, false, true);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
          // Makes the same explicit-versus-virtual choice as prcType, keyed on swigMethodTypes1,
          // the parameterless overload.
          global::System.IntPtr _ret = (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_isASwigExplicitOdPrcFillPattern(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_isA(swigCPtr));
          global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(_ret, false, true);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
          // The entry point switches only if the runtime type declares queryX with exactly one
          // OdRxClass parameter, as listed in swigMethodTypes0. protocolClass is passed as its
          // native pointer.
          global::System.IntPtr _ret = (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_queryXSwigExplicitOdPrcFillPattern(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)));
          global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(_ret, false, true);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public static OdPrcFillPattern createObject() {
          // The native factory creates the object and GetRXObject wraps the returned pointer.
          // Unlike the protected constructor, this path does not call SwigDirectorConnect itself.
          global::System.IntPtr _ret = OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_createObject();
          OdPrcFillPattern ret = (OdPrcFillPattern) global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcFillPattern>(_ret, true, true);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public override void prcOut(OdPrcCompressedFiler pStream) {
          // Writes through pStream. An override of prcOut(OdPrcCompressedFiler) switches to the
          // explicit entry point, as in prcType. The native call returns nothing, so the
          // pending-exception check is how a native write failure reaches the caller.
          if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_prcOutSwigExplicitOdPrcFillPattern(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void prcIn(OdPrcCompressedFiler pStream) {
          // Reading counterpart of prcOut, keyed on swigMethodTypes14. That array holds the same
          // parameter type as swigMethodTypes13, so only the method name tells the two overrides
          // apart.
          if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_prcInSwigExplicitOdPrcFillPattern(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        public OdPrcObjectId nextPattern() {
          // The returned native id is wrapped with false as the second constructor argument. The
          // wrapper is built before the pending-exception check, so on a native error it is
          // created and then dropped by the throw.
          OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_nextPattern__SWIG_0(swigCPtr), false);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public static OdPrcFillPattern read(OdPrcCompressedFiler pStream) {
          // Static factory: the native side reads a fill pattern from pStream, and the returned
          // pointer is wrapped as an OdPrcFillPattern.
          global::System.IntPtr _ret = OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_read(OdPrcCompressedFiler.getCPtr(pStream));
          OdPrcFillPattern ret = (OdPrcFillPattern) global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcFillPattern>(_ret, true, true);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public static void readArray(OdPrcFillPatternPtrArray array, OdPrcCompressedFiler pStream) {
          // Results come back only through array, which the native side fills from pStream, since
          // nothing is returned.
          OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_readArray(OdPrcFillPatternPtrArray.getCPtr(array), OdPrcCompressedFiler.getCPtr(pStream));
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        protected static string getRealClassName(global::System.IntPtr ptr) {
            // Works on a raw native pointer, so no managed wrapper is needed to ask for the name.
            string ret = OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_getRealClassName(ptr);
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

      /// <summary>
      /// Signatures of the callbacks handed to native code, one per overridable virtual. The number
      /// N matches swigMethodTypesN, swigDelegateN, the Nth check in SwigDirectorConnect and the
      /// argument position in director_connect, so all of these must change together.
      /// </summary>
      public delegate System.IntPtr SwigDelegateOdPrcFillPattern_0(System.IntPtr protocolClass);
      public delegate System.IntPtr SwigDelegateOdPrcFillPattern_1();
      public delegate void SwigDelegateOdPrcFillPattern_2(System.IntPtr pSource);
      public delegate int SwigDelegateOdPrcFillPattern_3();
      public delegate bool SwigDelegateOdPrcFillPattern_4();
      public delegate System.IntPtr SwigDelegateOdPrcFillPattern_5();
      public delegate void SwigDelegateOdPrcFillPattern_6(System.IntPtr pGsNode);
      public delegate System.IntPtr SwigDelegateOdPrcFillPattern_7();
      public delegate uint SwigDelegateOdPrcFillPattern_8(System.IntPtr traits);
      public delegate bool SwigDelegateOdPrcFillPattern_9(System.IntPtr wd);
      public delegate void SwigDelegateOdPrcFillPattern_10(System.IntPtr vd);
      public delegate uint SwigDelegateOdPrcFillPattern_11(System.IntPtr vd);
      public delegate uint SwigDelegateOdPrcFillPattern_12();
      public delegate void SwigDelegateOdPrcFillPattern_13(System.IntPtr pStream);
      public delegate void SwigDelegateOdPrcFillPattern_14(System.IntPtr pStream);
      public delegate uint SwigDelegateOdPrcFillPattern_15();

      /// <summary>
      /// Each field stays null unless the runtime type overrides the matching method, and null
      /// entries are passed to director_connect unchanged.
      /// </summary>
      private SwigDelegateOdPrcFillPattern_0 swigDelegate0;
      private SwigDelegateOdPrcFillPattern_1 swigDelegate1;
      private SwigDelegateOdPrcFillPattern_2 swigDelegate2;
      private SwigDelegateOdPrcFillPattern_3 swigDelegate3;
      private SwigDelegateOdPrcFillPattern_4 swigDelegate4;
      private SwigDelegateOdPrcFillPattern_5 swigDelegate5;
      private SwigDelegateOdPrcFillPattern_6 swigDelegate6;
      private SwigDelegateOdPrcFillPattern_7 swigDelegate7;
      private SwigDelegateOdPrcFillPattern_8 swigDelegate8;
      private SwigDelegateOdPrcFillPattern_9 swigDelegate9;
      private SwigDelegateOdPrcFillPattern_10 swigDelegate10;
      private SwigDelegateOdPrcFillPattern_11 swigDelegate11;
      private SwigDelegateOdPrcFillPattern_12 swigDelegate12;
      private SwigDelegateOdPrcFillPattern_13 swigDelegate13;
      private SwigDelegateOdPrcFillPattern_14 swigDelegate14;
      private SwigDelegateOdPrcFillPattern_15 swigDelegate15;

      /// <summary>
      /// Example: a subclass that overrides only prcOut(OdPrcCompressedFiler) gets swigDelegate13
      /// created and the other fifteen fields left null. All sixteen are then passed to
      /// director_connect.
      /// </summary>
      private void SwigDirectorConnect() {
        if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
          swigDelegate0 = new SwigDelegateOdPrcFillPattern_0(SwigDirectorMethodqueryX);
        if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
          swigDelegate1 = new SwigDelegateOdPrcFillPattern_1(SwigDirectorMethodisA);
        if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
          swigDelegate2 = new SwigDelegateOdPrcFillPattern_2(SwigDirectorMethodcopyFrom);
        if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
          swigDelegate3 = new SwigDelegateOdPrcFillPattern_3(SwigDirectorMethoddrawableType);
        if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
          swigDelegate4 = new SwigDelegateOdPrcFillPattern_4(SwigDirectorMethodisPersistent);
        if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
          swigDelegate5 = new SwigDelegateOdPrcFillPattern_5(SwigDirectorMethodid);
        if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
          swigDelegate6 = new SwigDelegateOdPrcFillPattern_6(SwigDirectorMethodsetGsNode);
        if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
          swigDelegate7 = new SwigDelegateOdPrcFillPattern_7(SwigDirectorMethodgsNode);
        if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
          swigDelegate8 = new SwigDelegateOdPrcFillPattern_8(SwigDirectorMethodsubSetAttributes);
        if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
          swigDelegate9 = new SwigDelegateOdPrcFillPattern_9(SwigDirectorMethodsubWorldDraw);
        if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
          swigDelegate10 = new SwigDelegateOdPrcFillPattern_10(SwigDirectorMethodsubViewportDraw);
        if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
          swigDelegate11 = new SwigDelegateOdPrcFillPattern_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
        if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
          swigDelegate12 = new SwigDelegateOdPrcFillPattern_12(SwigDirectorMethodsubRegenSupportFlags);
        if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
          swigDelegate13 = new SwigDelegateOdPrcFillPattern_13(SwigDirectorMethodprcOut);
        if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
          swigDelegate14 = new SwigDelegateOdPrcFillPattern_14(SwigDirectorMethodprcIn);
        if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
          swigDelegate15 = new SwigDelegateOdPrcFillPattern_15(SwigDirectorMethodprcType);
        // Called once, from the protected constructor. The delegate fields are not reassigned
        // elsewhere, so the set of overrides is fixed at construction.
        OdPrcModule_GlobalsPINVOKE.OdPrcFillPattern_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
      }

      /// <summary>
      /// Runs on every call to prcType, isA, queryX, prcOut and prcIn as well as during
      /// construction, so each of those calls pays for a reflection lookup.
      /// </summary>
      private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
        // Looks up the method on the runtime type by name and exact parameter types, public or
        // not, instance only, so an overload with other parameters does not match. IsSubclassOf is
        // false for OdPrcFillPattern itself. For a Derived class overriding prcType, DeclaringType
        // is Derived and the result is true; for a plain OdPrcFillPattern, DeclaringType is
        // OdPrcFillPattern and the result is false.
        global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
        return methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcFillPattern));
      }

      /// <summary>
      /// Thunks like this are what native code calls through the delegates. Each one turns native
      /// arguments into managed wrappers, calls the virtual method so the subclass override runs,
      /// and turns the result back into a raw pointer.
      /// </summary>
      private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
             // The incoming pointer is wrapped with false, false as the GetRXObject flags, the
             // same pair every thunk here uses for native arguments.
             return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr( queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
      }

      private System.IntPtr SwigDirectorMethodisA() {
             return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr( isA()).Handle;
      }

      private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
                  // Void thunks catch everything, because a managed exception must not unwind
                  // through the native frames that called the delegate. Od error types are handed
                  // to throw_native_OdError, and any other exception goes to
                  // throw_native_exception_string as its ToString() text.
                  try 
                  {
                    // The specific Od input exceptions are caught ahead of OdError and Exception.
                    // C# rejects a catch clause that follows one for its base type, so the general
                    // handlers must stay last.
                    this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
                  } 
                  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
                  {
                    global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                  } 
                  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
                  {
                    global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                  } 
                  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
                  {
                    global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                  } 
                  catch (Exception e) 
                  {
                      global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
                  }
      }

      private int SwigDirectorMethoddrawableType() {
             // Casts the result to int to match the delegate's return type.
             return (int)drawableType();
      }

      private bool SwigDirectorMethodisPersistent() {
             return (bool)isPersistent();
      }

      private System.IntPtr SwigDirectorMethodid() {
             // Written as an immediately invoked Func so each catch can report the error and then
             // rethrow. Every path either returns the handle or throws, which meets the compiler's
             // rule that a value-returning lambda cannot fall off its end. If throw_native_*
             // returns, the exception is still raised here.
             return ((global::System.Func<global::System.IntPtr>)(() => {
            try
            {
           System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
           return ret.Handle;
        }
        catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
          {
         global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
           // throw e rethrows the caught object and restarts its stack trace at this line.
           throw e;
        }
        catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
          {
         global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
           throw e;
        }
        catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e)
          {
         global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
           throw e;
        }
        catch (Exception e)
        {
         global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
           throw e;
        }
	}))()
	;
      }

      private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
                  try 
                  {
                    // Uses the same catch-and-report pattern as SwigDirectorMethodcopyFrom, with
                    // the incoming pointer wrapped as OdGsCache.
                    setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
                  } 
                  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
                  {
                    global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                  } 
                  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
                  {
                    global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                  } 
                  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
                  {
                    global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                  } 
                  catch (Exception e) 
                  {
                      global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
                  }
      }

      private System.IntPtr SwigDirectorMethodgsNode() {
             // Unwraps the OdGsCache returned by the override back to its native pointer.
             return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr( gsNode()).Handle;
      }

      private uint SwigDirectorMethodsubSetAttributes(System.IntPtr traits) {
             // traits is wrapped with the same false, false flags, and the override's result is
             // passed back as uint.
             return (uint)subSetAttributes(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
      }

      private bool SwigDirectorMethodsubWorldDraw(System.IntPtr wd) {
             // The override's bool result goes straight back to the native caller.
             return (bool)subWorldDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
      }

      private void SwigDirectorMethodsubViewportDraw(System.IntPtr vd) {
                  try 
                  {
                    // vd is wrapped as OdGiViewportDraw, the same type subViewportDrawLogicalFlags
                    // receives, and errors follow the catch-and-report pattern.
                    subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
                  } 
                  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
                  {
                    global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                  } 
                  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
                  {
                    global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                  } 
                  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
                  {
                    global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                  } 
                  catch (Exception e) 
                  {
                      global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
                  }
      }

      private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
             return (uint)subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
      }

      private uint SwigDirectorMethodsubRegenSupportFlags() {
             // The uint cast matches SwigDelegateOdPrcFillPattern_12's return type.
             return (uint)subRegenSupportFlags();
      }

      private void SwigDirectorMethodprcOut(System.IntPtr pStream) {
                  try 
                  {
                    // Calls the virtual prcOut, so an overriding subclass's code runs. If that
                    // override calls base.prcOut, the wrapper finds the override through
                    // SwigDerivedClassHasMethod and takes the explicit native entry point, which
                    // ends the chain there.
                    prcOut(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
                  } 
                  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
                  {
                    global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                  } 
                  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
                  {
                    global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                  } 
                  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
                  {
                    global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                  } 
                  catch (Exception e) 
                  {
                      global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
                  }
      }

      private void SwigDirectorMethodprcIn(System.IntPtr pStream) {
                  try 
                  {
                    // Same route as the prcOut thunk, ending in the explicit native prcIn entry
                    // point if the override calls base.prcIn.
                    prcIn(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
                  } 
                  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) 
                  {
                    global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                  } 
                  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) 
                  {
                    global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                  } 
                  catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) 
                  {
                    global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
                  } 
                  catch (Exception e) 
                  {
                      global::QUALENIX.Prc.OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
                  }
      }

      private uint SwigDirectorMethodprcType() {
             // The override's value is returned to native code. A base.prcType() call inside the
             // override reaches the explicit entry point rather than this thunk.
             return (uint)prcType();
      }


    /// <summary>
    /// Parameter type lists that SwigDerivedClassHasMethod uses to pick exactly one overload. Index
    /// N belongs to the method named in the Nth check of SwigDirectorConnect, and an empty array
    /// selects the parameterless overload.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    /// <summary>
    /// Entries 10 and 11 list the same single parameter type, so they are told apart only by the
    /// method names subViewportDraw and subViewportDrawLogicalFlags.
    /// </summary>
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {  };
  }
}
