/*
 * Wraps a native part-definition object so managed code can call it and subclass it. Each call
 * passes the stored native pointer to an OdPrcModule_GlobalsPINVOKE entry point, then throws any
 * exception the native side left pending. For overridable methods the wrapper picks, per call,
 * between a non-virtual native entry (when the runtime type overrides the method) and the normal
 * virtual entry. The protected constructor creates a native object and connects one delegate for
 * each overridden method. This lets native virtual calls reach the managed overrides through the
 * SwigDirectorMethod adapters near the end of the class.
 */
namespace QUALENIX.Prc.OdPrcModule {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Adds a bounding box, representation items, markups, annotation views and user data to the
    /// drawable base, along with reading, writing and drawing hooks that subclasses may override.
    /// </summary>
    public class OdPrcPartDefinition : OdPrcBaseWithGraphics {
        /// <summary>
        /// Native pointer as this class sees it, kept apart from the upcast pointer given to the
        /// base constructor. Dispose sets it to zero, so getCPtr on a disposed wrapper yields a
        /// zero handle.
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new object();

        /// <summary>
        /// The base gets the pointer converted by OdPrcPartDefinition_SWIGUpcast, while swigCPtr
        /// keeps the unconverted value that this class's own entry points expect. cMemoryOwn
        /// decides whether Dispose deletes the native object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdPrcPartDefinition(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so callers can pass null through to native entry
        /// points without a separate check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdPrcPartDefinition obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under a lock on this, so concurrent Dispose calls on one wrapper go through one at
        /// a time. The native object is deleted only while this wrapper owns it, and base.Dispose
        /// runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete call, so a repeated Dispose sees
                        // no ownership and cannot delete the same native object twice.
                        swigCMemOwn = false;
                        OdPrcModule_GlobalsPINVOKE.delete_OdPrcPartDefinition(swigCPtr);
                    }
                    // The pointer is reset even for wrappers that never owned it, so later calls
                    // pass a zero handle instead of a pointer whose lifetime this wrapper does not
                    // control.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// For managed subclasses. Passing true makes this wrapper the owner of the native object
        /// it creates, so Dispose will delete it.
        /// </summary>
        protected OdPrcPartDefinition() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcPartDefinition(), true) {
            // The pending check comes before director setup, so a failed native construction
            // throws before any delegate is built for a half-made object.
            if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            bool alreadyCreated = (typeof(OdPrcPartDefinition) != this.GetType());
            // This must run after the chained constructor has set swigCPtr, because the connect
            // call passes that pointer to native code.
            SwigDirectorConnect();
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager currentMemoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
            QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction currentMemoryTransaction = currentMemoryManager.GetCurrentTransaction();
        }

        /// <summary>
        /// If the runtime type overrides prcType, the explicit entry runs the native class's own
        /// implementation. The virtual entry would dispatch through delegate 15 back to the managed
        /// override, so a base call from that override could loop. Otherwise the ordinary virtual
        /// entry is used.
        /// </summary>
        public override uint prcType() {
          uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_prcTypeSwigExplicitOdPrcPartDefinition(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_prcType(swigCPtr);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Gives the native cast the pointer of pObj and wraps the result as an
        /// OdPrcPartDefinition.
        /// </summary>
        public static OdPrcPartDefinition cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
          OdPrcPartDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPartDefinition>(OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Static, so it needs no instance. It returns the class descriptor that the native side
        /// exposes for this type.
        /// </summary>
        public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_desc(), false, true);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Uses the same choice between explicit and virtual entries as prcType, here keyed on
        /// swigMethodTypes1 (no parameters).
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_isASwigExplicitOdPrcPartDefinition(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_isA(swigCPtr), false, true);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Uses the same dispatch choice, keyed on a single OdRxClass parameter. The protocol class
        /// is passed to native code by its pointer.
        /// </summary>
        public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
          QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_queryXSwigExplicitOdPrcPartDefinition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Builds the object through the native factory rather than through the protected
        /// constructor, so no director connection is set up here.
        /// </summary>
        public static OdPrcPartDefinition createObject() {
          OdPrcPartDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcPartDefinition>(OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_createObject(), true, true);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Writing is dispatched like the other overridables. The pending-exception check comes
        /// after whichever branch ran, so native failures surface for both paths.
        /// </summary>
        public override void prcOut(OdPrcCompressedFiler pStream) {
          if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_prcOutSwigExplicitOdPrcPartDefinition(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reading mirrors prcOut: same filer argument, same dispatch rule, keyed on
        /// swigMethodTypes14.
        /// </summary>
        public override void prcIn(OdPrcCompressedFiler pStream) {
          if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_prcInSwigExplicitOdPrcPartDefinition(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each call wraps the pointer returned by the native accessor in a new OdPrcBoundingBox,
        /// with false as the second constructor argument. setboundingBox below is the matching
        /// writer.
        /// </summary>
        public OdPrcBoundingBox boundingBox() {
          OdPrcBoundingBox ret = new OdPrcBoundingBox(OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_boundingBox__SWIG_0(swigCPtr), false);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns a new OdPrcObjectIdArray wrapper over the native representation-item array on
        /// each call. annotationView wraps its array the same way.
        /// </summary>
        public OdPrcObjectIdArray representationItem() {
          OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_representationItem__SWIG_0(swigCPtr), false);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public OdPrcMarkups markups() {
          OdPrcMarkups ret = new OdPrcMarkups(OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_markups__SWIG_0(swigCPtr), false);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public OdPrcObjectIdArray annotationView() {
          OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_annotationView__SWIG_0(swigCPtr), false);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public OdPrcUserData userData() {
          OdPrcUserData ret = new OdPrcUserData(OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_userData__SWIG_0(swigCPtr), false);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// A drawing hook, protected because the drawing pipeline calls it rather than user code.
        /// It dispatches on swigMethodTypes8 like the public overridables.
        /// </summary>
        protected override uint subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
    uint ret = (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_subSetAttributesSwigExplicitOdPrcPartDefinition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)) : OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_subSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Dispatches on swigMethodTypes9. The bool from the chosen native entry is returned
        /// unchanged.
        /// </summary>
        protected override bool subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    bool ret = (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9)) ? OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_subWorldDrawSwigExplicitOdPrcPartDefinition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_subWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        /// <summary>
        /// Takes a raw pointer instead of a wrapper, so it can be asked about a native object
        /// before any managed wrapper for it exists.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
          string ret = OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_getRealClassName(ptr);
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Sends the native pointer of value to the native setter. No copy of the box is kept on
        /// the managed side.
        /// </summary>
        public void setboundingBox(OdPrcBoundingBox value) {
          OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_setboundingBox(swigCPtr, OdPrcBoundingBox.getCPtr(value));
          if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// One field per connectable method, with indices matching swigMethodTypes0 to 15. Holding
        /// them in fields keeps each delegate reachable for as long as this wrapper is. A field
        /// stays null when the runtime type does not override the method.
        /// </summary>
        private SwigDelegateOdPrcPartDefinition_0 swigDelegate0;
        private SwigDelegateOdPrcPartDefinition_1 swigDelegate1;
        private SwigDelegateOdPrcPartDefinition_2 swigDelegate2;
        private SwigDelegateOdPrcPartDefinition_3 swigDelegate3;
        private SwigDelegateOdPrcPartDefinition_4 swigDelegate4;
        private SwigDelegateOdPrcPartDefinition_5 swigDelegate5;
        private SwigDelegateOdPrcPartDefinition_6 swigDelegate6;
        private SwigDelegateOdPrcPartDefinition_7 swigDelegate7;
        private SwigDelegateOdPrcPartDefinition_8 swigDelegate8;
        private SwigDelegateOdPrcPartDefinition_9 swigDelegate9;
        private SwigDelegateOdPrcPartDefinition_10 swigDelegate10;
        private SwigDelegateOdPrcPartDefinition_11 swigDelegate11;
        private SwigDelegateOdPrcPartDefinition_12 swigDelegate12;
        private SwigDelegateOdPrcPartDefinition_13 swigDelegate13;
        private SwigDelegateOdPrcPartDefinition_14 swigDelegate14;
        private SwigDelegateOdPrcPartDefinition_15 swigDelegate15;

        /// <summary>
        /// For each of the 16 methods, a delegate is created only if the runtime type overrides it.
        /// All 16 fields, null or not, then go to the native side in index order, so native code
        /// calls back only for overridden methods.
        /// </summary>
        private void SwigDirectorConnect() {
            if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdPrcPartDefinition_0(SwigDirectorMethodqueryX);
            if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
                swigDelegate1 = new SwigDelegateOdPrcPartDefinition_1(SwigDirectorMethodisA);
            if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
                swigDelegate2 = new SwigDelegateOdPrcPartDefinition_2(SwigDirectorMethodcopyFrom);
            if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
                swigDelegate3 = new SwigDelegateOdPrcPartDefinition_3(SwigDirectorMethoddrawableType);
            if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
                swigDelegate4 = new SwigDelegateOdPrcPartDefinition_4(SwigDirectorMethodisPersistent);
            if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
                swigDelegate5 = new SwigDelegateOdPrcPartDefinition_5(SwigDirectorMethodid);
            if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
                swigDelegate6 = new SwigDelegateOdPrcPartDefinition_6(SwigDirectorMethodsetGsNode);
            if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
                swigDelegate7 = new SwigDelegateOdPrcPartDefinition_7(SwigDirectorMethodgsNode);
            if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
                swigDelegate8 = new SwigDelegateOdPrcPartDefinition_8(SwigDirectorMethodsubSetAttributes);
            if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
                swigDelegate9 = new SwigDelegateOdPrcPartDefinition_9(SwigDirectorMethodsubWorldDraw);
            if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
                swigDelegate10 = new SwigDelegateOdPrcPartDefinition_10(SwigDirectorMethodsubViewportDraw);
            if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
                swigDelegate11 = new SwigDelegateOdPrcPartDefinition_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
            if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
                swigDelegate12 = new SwigDelegateOdPrcPartDefinition_12(SwigDirectorMethodsubRegenSupportFlags);
            if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
                swigDelegate13 = new SwigDelegateOdPrcPartDefinition_13(SwigDirectorMethodprcOut);
            if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
                swigDelegate14 = new SwigDelegateOdPrcPartDefinition_14(SwigDirectorMethodprcIn);
            if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
                swigDelegate15 = new SwigDelegateOdPrcPartDefinition_15(SwigDirectorMethodprcType);

            // The argument order must match the index order of the fields and type arrays. Moving
            // one shifts every later callback onto the wrong adapter.
            OdPrcModule_GlobalsPINVOKE.OdPrcPartDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
        }

        /// <summary>
        /// Looks the method up by name and exact parameter types on the runtime type, then asks
        /// whether its declaring type is a strict subclass. For a subclass overriding prcType, the
        /// override is found and the result is true. For a plain OdPrcPartDefinition, or a subclass
        /// without an override, the lookup finds the method declared on OdPrcPartDefinition or an
        /// ancestor, and IsSubclassOf gives false.
        /// </summary>
        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcPartDefinition));
            return hasDerivedMethod;
        }

        /// <summary>
        /// Native code calls this with a raw pointer. It wraps the pointer, calls the managed
        /// queryX (possibly an override) and returns the result's raw handle. There is no catch
        /// here, so exceptions propagate as thrown.
        /// </summary>
        private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
              return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
        }

        /// <summary>
        /// Returns the raw handle of the class descriptor from the managed isA, which may be an
        /// override.
        /// </summary>
        private IntPtr SwigDirectorMethodisA() {
              return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
        }

        /// <summary>
        /// Callback adapter with exception handling. Each caught exception goes to an
        /// OdPrcModule_Globals helper: the OdEdEmptyInput, OdEdOtherInput and OdError cases pass
        /// the error object to throw_native_OdError, and any other exception passes its ToString
        /// text to throw_native_exception_string.
        /// </summary>
        private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

        /// <summary>
        /// The managed result is cast to int to match the native-facing delegate signature.
        /// </summary>
        private int SwigDirectorMethoddrawableType() {
          return (int)drawableType();
        }

        private bool SwigDirectorMethodisPersistent() {
          return isPersistent();
        }

        /// <summary>
        /// Wrapped in an immediately invoked lambda. Each catch passes the error to the native
        /// helper, then throws it again so every path either returns a handle or throws, as a
        /// value-returning lambda requires.
        /// </summary>
        private IntPtr SwigDirectorMethodid() {
          return new System.Func<IntPtr>( () =>
          {
              try {
                  HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
                  return ret.Handle;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                      OdPrcModule_Globals.throw_native_OdError(e); throw e;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                      OdPrcModule_Globals.throw_native_OdError(e); throw e;
              } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                      OdPrcModule_Globals.throw_native_OdError(e); throw e;
              } catch (Exception e) {
                      OdPrcModule_Globals.throw_native_exception_string(e.ToString()); throw e;
              }  } )();
        }

        /// <summary>
        /// Wraps the raw cache pointer for the managed setGsNode. Exceptions are routed to the
        /// native helpers in the same way as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

        /// <summary>
        /// Returns the raw handle of the wrapper that the managed gsNode gives back.
        /// </summary>
        private IntPtr SwigDirectorMethodgsNode() {
              return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
        }

        /// <summary>
        /// These adapters have no catch blocks, so they return the managed result directly.
        /// </summary>
        private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
          return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
        }

        private bool SwigDirectorMethodsubWorldDraw(IntPtr pWd) {
          return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
        }

        /// <summary>
        /// Viewport drawing returns nothing, so exceptions are routed to the native helpers in the
        /// same pattern as copyFrom.
        /// </summary>
        private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

        /// <summary>
        /// Wraps the viewport pointer and returns the flags from the managed method unchanged.
        /// </summary>
        private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
          return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
        }

        private uint SwigDirectorMethodsubRegenSupportFlags() {
          return subRegenSupportFlags();
        }

        /// <summary>
        /// Native writes reach a managed prcOut override through this adapter. The filer pointer is
        /// wrapped, and failures go to the native helpers.
        /// </summary>
        private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

        /// <summary>
        /// Reading counterpart of the prcOut adapter, with the same wrapping and error routing.
        /// </summary>
        private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

        private uint SwigDirectorMethodprcType() {
          return prcType();
        }

        /// <summary>
        /// Exact parameter lists for the reflection lookup in SwigDerivedClassHasMethod. An empty
        /// array selects the no-parameter overload. Arrays 10 and 11 hold the same type and are
        /// told apart by method name.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
        /// <summary>
        /// Native-facing callback signatures, with every wrapper-typed parameter or result replaced
        /// by IntPtr. Each one matches the SwigDirectorMethod adapter of the same index.
        /// </summary>
        public delegate IntPtr SwigDelegateOdPrcPartDefinition_0(IntPtr protocolClass);
        private static Type[] swigMethodTypes1 = new Type[] {  };
        public delegate IntPtr SwigDelegateOdPrcPartDefinition_1();
        private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
        public delegate void SwigDelegateOdPrcPartDefinition_2(IntPtr pSource);
        private static Type[] swigMethodTypes3 = new Type[] {  };
        public delegate int SwigDelegateOdPrcPartDefinition_3();
        private static Type[] swigMethodTypes4 = new Type[] {  };
        public delegate bool SwigDelegateOdPrcPartDefinition_4();
        private static Type[] swigMethodTypes5 = new Type[] {  };
        public delegate IntPtr SwigDelegateOdPrcPartDefinition_5();
        private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
        public delegate void SwigDelegateOdPrcPartDefinition_6(IntPtr pGsNode);
        private static Type[] swigMethodTypes7 = new Type[] {  };
        public delegate IntPtr SwigDelegateOdPrcPartDefinition_7();
        private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
        public delegate uint SwigDelegateOdPrcPartDefinition_8(IntPtr traits);
        private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
        public delegate bool SwigDelegateOdPrcPartDefinition_9(IntPtr pWd);
        private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        public delegate void SwigDelegateOdPrcPartDefinition_10(IntPtr vd);
        private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
        public delegate uint SwigDelegateOdPrcPartDefinition_11(IntPtr vd);
        private static Type[] swigMethodTypes12 = new Type[] {  };
        public delegate uint SwigDelegateOdPrcPartDefinition_12();
        private static Type[] swigMethodTypes13 = new Type[] { typeof(OdPrcCompressedFiler) };
        public delegate void SwigDelegateOdPrcPartDefinition_13(IntPtr pStream);
        private static Type[] swigMethodTypes14 = new Type[] { typeof(OdPrcCompressedFiler) };
        public delegate void SwigDelegateOdPrcPartDefinition_14(IntPtr pStream);
        private static Type[] swigMethodTypes15 = new Type[] {  };
        public delegate uint SwigDelegateOdPrcPartDefinition_15();
    }
}
